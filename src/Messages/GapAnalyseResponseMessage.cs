/*
 * Response listing GapAnalyseResultaatDto results; both constructors leave Resultaten as a
 * non-null list.
 */
using System.Collections.Generic;

namespace Landarel.Dto.Messages
{
    public class GapAnalyseResponseMessage : ResponseMessage
    {
        public ICollection<GapAnalyseResultaatDto> Resultaten { get; set; } = new List<GapAnalyseResultaatDto>();

        public GapAnalyseResponseMessage()
        {
        }

        public GapAnalyseResponseMessage(IEnumerable<GapAnalyseResultaatDto> results)
        {
            // Replaces the initializer's empty list with a copy of results; a null argument throws
            // ArgumentNullException.
            Resultaten = new List<GapAnalyseResultaatDto>(results);
        }
    }
}
