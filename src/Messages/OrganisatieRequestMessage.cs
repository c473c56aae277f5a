/*
 * Request with many optional parts: several nullable ids, DTOs for a Bedrijf, Team, Rol,
 * Medewerker, Autorisatiematrix and DataSet, a DocBuilderNaam, and lists of TaakKeuzes and
 * Bijlagen. All of them start null except TekstregelIds; the type itself does not show which
 * combination a given call expects.
 */
using System.Collections.Generic;
using Landarel.Dto.Documents.Data;

namespace Landarel.Dto.Messages
{
    public class OrganisatieRequestMessage : RequestMessage
    {
        public int? BedrijfId { get; set; }
        public BedrijfDto? Bedrijf { get; set; }
        public TeamDto? Team { get; set; }
        public RolDto? Rol { get; set; }
        public int? VoorbeeldRolId { get; set; }
        /// <summary>
        /// Initialized empty, so it can be enumerated or added to without a null check unless a
        /// caller replaces it with null.
        /// </summary>
        public ICollection<System.Guid> TekstregelIds { get; set; } = new List<System.Guid>();
        public MedewerkerDto? Medewerker { get; set; }
        public AutorisatieMatrixDto? Autorisatiematrix { get; set; }
        public DataSetDto? DataSet { get; set; }
        public int? DataSetId { get; set; }
        public int? TemplateId { get; set; }
        public string? DocBuilderNaam { get; set; }
        public int? TaakplanningBijlageId { get; set; }
        public ICollection<TaakKeuzeDto>? TaakKeuzes { get; set; }
        public int? TaakuitvoeringId { get; set; }
        public ICollection<BijlageDto>? Bijlagen { get; set; }
    }
}
