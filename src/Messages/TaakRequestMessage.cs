/*
 * Request that can name a ToepassingsgebiedId, a VerantwoordelijkheidId or a set of TaakIds, carry
 * one TaakDto, or give a ZoekTekst.
 */
using System.Collections.Generic;

namespace Landarel.Dto.Messages
{
    public class TaakRequestMessage : RequestMessage
    {
        public int? ToepassingsgebiedId { get; set; }
        public System.Guid? VerantwoordelijkheidId { get; set; }
        public ICollection<System.Guid>? TaakIds { get; set; }
        public TaakDto? Taak { get; set; }
        public string? ZoekTekst { get; set; }
        /// <summary>
        /// Defaults to 100, so a caller that leaves it unset still sends a MaxZoekCount of 100.
        /// </summary>
        public int MaxZoekCount { get; set; } = 100;
    }
}
