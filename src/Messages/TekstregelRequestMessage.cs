/*
 * Request that can carry TekstregelIds, one TekstregelDto and an optional GebaseerdOp Guid, all
 * null by default.
 */
using System.Collections.Generic;

namespace Landarel.Dto.Messages
{
    public class TekstregelRequestMessage : RequestMessage
    {
        public ICollection<System.Guid>? TekstregelIds { get; set; }
        public TekstregelDto? Tekstregel { get; set; }
        public System.Guid? GebaseerdOp { get; set; }
    }
}
