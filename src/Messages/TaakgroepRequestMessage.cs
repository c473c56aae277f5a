/*
 * Request that can carry int Ids, one TaakgroepDto and a set of TaakIds Guids, all null by
 * default.
 */
using System.Collections.Generic;

namespace Landarel.Dto.Messages
{
    public class TaakgroepRequestMessage : RequestMessage
    {
        public ICollection<int>? Ids { get; set; }
        public TaakgroepDto? Taakgroep { get; set; }
        public ICollection<System.Guid>? TaakIds { get; set; }
    }
}
