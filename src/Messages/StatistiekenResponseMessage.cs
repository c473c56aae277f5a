/*
 * Response carrying a TaakStatistiekenDto, a DocumentStatistiekenDto and a list of
 * CmmStatistiekDto, each null until assigned, since there is no constructor of its own.
 */
using System.Collections.Generic;
using Landarel.Dto.Statistieken;

namespace Landarel.Dto.Messages
{
    public class StatistiekenResponseMessage : ResponseMessage
    {
        public TaakStatistiekenDto? Taken { get; set; }
        public DocumentStatistiekenDto? Documenten { get; set; }
        public ICollection<CmmStatistiekDto>? Cmm { get; set; }
    }
}
