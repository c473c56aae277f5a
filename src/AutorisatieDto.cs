/*
 * AutorisatieDto pairs a RolId with a UseCaseId and two flags. AutorisatieMatrixDto groups roles,
 * use cases and these pairs as one unit.
 */
using System.Collections.Generic;

namespace Landarel.Dto
{
    public class AutorisatieDto
    {
        public int RolId { get; set; }

        public int UseCaseId { get; set; }

        public bool Toegestaan { get; set; }

        public bool Instelbaar { get; set; }
    }

    public class AutorisatieMatrixDto : BaseDto<AutorisatieMatrixDto>
    {
        public ICollection<RolDto> Rollen { get; set; } = new List<RolDto>();

        public ICollection<UseCaseDto> UseCases { get; set; } = new List<UseCaseDto>();

        public ICollection<AutorisatieDto> Autorisaties { get; set; } = new List<AutorisatieDto>();

        public override void Reset(AutorisatieMatrixDto matrix)
        {
            // Reset builds new lists, so later adds or removes do not touch the source matrix. The
            // element objects themselves are shared by both.
            Rollen = new List<RolDto>(matrix.Rollen);
            UseCases = new List<UseCaseDto>(matrix.UseCases);
            Autorisaties = new List<AutorisatieDto>(matrix.Autorisaties);

            base.Reset(matrix);
        }
    }
}
