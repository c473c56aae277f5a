/*
 * Response returning TermDto items in Termen, built from one term, from a sequence, or from
 * nothing.
 */
using System.Collections.Generic;

namespace Landarel.Dto.Messages
{
    public class TermResponseMessage : ResponseMessage
    {
        public ICollection<TermDto>? Termen { get; set; }

        public TermResponseMessage()
        {
        }

        public TermResponseMessage(TermDto term)
        {
            // A single term is wrapped in a one-item list.
            Termen = new List<TermDto> { term };
        }

        public TermResponseMessage(IEnumerable<TermDto> termen)
        {
            // Copies termen into a new list; null throws ArgumentNullException.
            Termen = new List<TermDto>(termen);
        }
    }
}
