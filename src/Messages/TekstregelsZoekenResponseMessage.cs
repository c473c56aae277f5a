/*
 * Response returning VerantwoordelijkheidDto items; unlike most responses here, even its
 * parameterless constructor sets a list.
 */
using System.Collections.Generic;

namespace Landarel.Dto.Messages
{
    public class TekstregelsZoekenResponseMessage : ResponseMessage
    {
        public ICollection<VerantwoordelijkheidDto>? Verantwoordelijkheden { get; set; }

        public TekstregelsZoekenResponseMessage()
        {
            // The ResponseMessage factories call this constructor, so their results also carry an
            // empty, non-null Verantwoordelijkheden.
            Verantwoordelijkheden = new List<VerantwoordelijkheidDto>();
        }

        public TekstregelsZoekenResponseMessage(IEnumerable<VerantwoordelijkheidDto> tekstregels)
        {
            // Copies tekstregels into a new list; null throws ArgumentNullException.
            Verantwoordelijkheden = new List<VerantwoordelijkheidDto>(tekstregels);
        }
    }
}
