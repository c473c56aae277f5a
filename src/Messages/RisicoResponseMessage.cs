/*
 * Response returning lists of RisicoDto, RisicobeoordelingDto and RisicosoortDto plus one
 * RisicoMaatregelBeoordelingDto, each null until assigned.
 */
using System.Collections.Generic;

namespace Landarel.Dto.Messages
{
    public class RisicoResponseMessage : ResponseMessage
    {
        public ICollection<RisicoDto>? Risicos { get; set; }
        public ICollection<RisicobeoordelingDto>? Risicobeoordelingen { get; set; }
        public ICollection<RisicosoortDto>? Risicosoorten { get; set; }
        public RisicoMaatregelBeoordelingDto? RisicoAfhandelingsmatrix { get; set; }
    }
}
