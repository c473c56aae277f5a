/*
 * Request whose ZoekTerm and Code default to empty strings instead of null, plus optional
 * ToepassingsgebiedIds.
 */
using System.Collections.Generic;

namespace Landarel.Dto.Messages
{
    public class TekstregelsZoekenRequestMessage : RequestMessage
    {
        public string ZoekTerm { get; set; } = string.Empty;
        public string Code { get; set; } = string.Empty;

        public ICollection<int>? ToepassingsgebiedIds { get; set; }
    }
}
