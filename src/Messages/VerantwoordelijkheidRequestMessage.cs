/*
 * Request that can name a ToepassingsgebiedId or TekstregelIds, carry a VerantwoordelijkheidDto
 * under the name Tekstregel, and give a GebaseerdOp Guid.
 */
using System.Collections.Generic;

namespace Landarel.Dto.Messages
{
    public class VerantwoordelijkheidRequestMessage : RequestMessage
    {
        public int? ToepassingsgebiedId { get; set; }
        public ICollection<System.Guid>? TekstregelIds { get; set; }
        public VerantwoordelijkheidDto? Tekstregel { get; set; }
        public System.Guid? GebaseerdOp { get; set; }
    }
}
