/*
 * Response returning VerantwoordelijkheidDto items under the name Tekstregels, with an optional
 * Aantal count.
 */
using System.Collections.Generic;

namespace Landarel.Dto.Messages
{
    public class VerantwoordelijkheidResponseMessage : ResponseMessage
    {
        public ICollection<VerantwoordelijkheidDto>? Tekstregels { get; set; }
        public int? Aantal { get; set; }

        public VerantwoordelijkheidResponseMessage()
        {
        }

        public VerantwoordelijkheidResponseMessage(VerantwoordelijkheidDto tekstregel)
        {
            // One tekstregel becomes a one-item list; Aantal stays null unless set.
            Tekstregels = new List<VerantwoordelijkheidDto> { tekstregel };
        }

        public VerantwoordelijkheidResponseMessage(IEnumerable<VerantwoordelijkheidDto> tekstregels)
        {
            // Copies tekstregels into a new list; null throws ArgumentNullException.
            Tekstregels = new List<VerantwoordelijkheidDto>(tekstregels);
        }
    }
}
