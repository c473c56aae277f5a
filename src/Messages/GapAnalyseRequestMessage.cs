/*
 * Request naming one BedrijfId and a list of ToepassingsgebiedIds that starts empty rather than
 * null; BedrijfId defaults to 0 and Herevalueren to false.
 */
using System.Collections.Generic;

namespace Landarel.Dto.Messages
{
    public class GapAnalyseRequestMessage : RequestMessage
    {
        public int BedrijfId { get; set; }
        public ICollection<int> ToepassingsgebiedIds { get; set; } = new List<int>();
        public bool Herevalueren { get; set; }
    }
}
