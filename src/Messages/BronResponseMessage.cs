/*
 * Response holding BronDto results, with IsSucceeded and ErrorMessages inherited from
 * ResponseMessage; the parameterless constructor leaves Bronnen null.
 */
using System.Collections.Generic;

namespace Landarel.Dto.Messages
{
    public class BronResponseMessage : ResponseMessage
    {
        public ICollection<BronDto>? Bronnen { get; set; }

        public BronResponseMessage()
        {
        }

        public BronResponseMessage(IEnumerable<BronDto> bronnen)
        {
            // Copies the sequence into a new List, so later changes to the source do not show
            // here; a null argument throws ArgumentNullException.
            Bronnen = new List<BronDto>(bronnen);
        }
    }
}
