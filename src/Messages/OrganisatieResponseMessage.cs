/*
 * Response whose many optional lists and single DTOs can carry several kinds of data, besides
 * IsSucceeded and ErrorMessages from ResponseMessage. Each non-default constructor fills exactly
 * one list and leaves every other property null. Overload resolution picks the constructor by
 * argument type: a single TeamDto or RolDto gets a one-item list, while a List or other sequence
 * of them goes to the copying overload.
 */
using System.Collections.Generic;
using Landarel.Dto.Documents.Data;

namespace Landarel.Dto.Messages
{
    public class OrganisatieResponseMessage : ResponseMessage
    {
        public ICollection<BedrijfDto>? Bedrijven { get; set; }
        public ICollection<TeamDto>? Teams { get; set; }
        public ICollection<RolDto>? Rollen { get; set; }
        public ICollection<MedewerkerDto>? Medewerkers { get; set; }
        public ICollection<TaakuitvoeringDto>? Taakuitvoeringen { get; set; }
        public ICollection<TaakuitvoeringsplanDto>? Taakuitvoeringsplannen { get; set; }
        public AutorisatieMatrixDto? Autorisatiematrix { get; set; }
        public DataSetDto? DataSet { get; set; }
        public BijlageDto? Bijlage { get; set; }
        public ICollection<BijlageDto>? Bijlagen { get; set; }
        public ICollection<BijlageVersieDto>? BijlageVersies { get; set; }
        public ICollection<BijlageDto>? GoedTeKeurenBijlagen { get; set; }
        public ICollection<BijlageDto>? VastTeStellenBijlagen { get; set; }
        public ICollection<TaakKeuzeDto>? TaakKeuzes { get; set; }

        public OrganisatieResponseMessage()
        {
        }

        /// <summary>
        /// A literal null argument does not compile, because it matches several of these overloads
        /// equally well.
        /// </summary>
        public OrganisatieResponseMessage(BedrijfDto bedrijf)
        {
            // Wraps the one bedrijf in a one-item list; a null BedrijfDto variable gives a list
            // holding one null entry, not a null list.
            Bedrijven = new List<BedrijfDto> { bedrijf };
        }

        public OrganisatieResponseMessage(TeamDto team)
        {
            Teams = new List<TeamDto> { team };
        }

        public OrganisatieResponseMessage(IEnumerable<TeamDto> teams)
        {
            // Copies the sequence into a new list; a null sequence throws ArgumentNullException.
            Teams = new List<TeamDto>(teams);
        }

        public OrganisatieResponseMessage(RolDto rol)
        {
            Rollen = new List<RolDto> { rol };
        }

        public OrganisatieResponseMessage(IEnumerable<RolDto> rollen)
        {
            Rollen = new List<RolDto>(rollen);
        }

        /// <summary>
        /// Only Medewerkers is set here; the sequence is copied in the same way as in the other
        /// sequence overloads.
        /// </summary>
        public OrganisatieResponseMessage(IEnumerable<MedewerkerDto> medewerkers)
        {
            Medewerkers = new List<MedewerkerDto>(medewerkers);
        }

        public OrganisatieResponseMessage(IEnumerable<TaakuitvoeringDto> taakuitvoeringen)
        {
            Taakuitvoeringen = new List<TaakuitvoeringDto>(taakuitvoeringen);
        }
    }
}
