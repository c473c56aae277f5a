/*
 * Response returning TekstregelCriteriumDto items in Criteria; the parameterless constructor,
 * which the ResponseMessage factories use, leaves Criteria null.
 */
using System.Collections.Generic;

namespace Landarel.Dto.Messages
{
    public class TekstregelCriteriumResponseMessage : ResponseMessage
    {
        public ICollection<TekstregelCriteriumDto>? Criteria { get; set; }

        public TekstregelCriteriumResponseMessage()
        {
        }

        public TekstregelCriteriumResponseMessage(TekstregelCriteriumDto criterium)
        {
            // A single criterium becomes a one-item list.
            Criteria = new List<TekstregelCriteriumDto> { criterium };
        }

        public TekstregelCriteriumResponseMessage(IEnumerable<TekstregelCriteriumDto> criteria)
        {
            // Copies the sequence into a new list; null throws ArgumentNullException.
            Criteria = new List<TekstregelCriteriumDto>(criteria);
        }
    }
}
