/*
 * Response returning RolSjabloonDto items; the parameterless constructor leaves RolSjablonen null,
 * and the other two always set it.
 */
using System.Collections.Generic;

namespace Landarel.Dto.Messages
{
    public class RolSjabloonResponseMessage : ResponseMessage
    {
        public ICollection<RolSjabloonDto>? RolSjablonen { get; set; }

        public RolSjabloonResponseMessage()
        {
        }

        public RolSjabloonResponseMessage(RolSjabloonDto sjabloon)
        {
            // A single sjabloon becomes a one-item list, so readers handle one result and many
            // results the same way.
            RolSjablonen = new List<RolSjabloonDto> { sjabloon };
        }

        public RolSjabloonResponseMessage(IEnumerable<RolSjabloonDto> sjablonen)
        {
            // Copies sjablonen into a new list; null throws ArgumentNullException.
            RolSjablonen = new List<RolSjabloonDto>(sjablonen);
        }
    }
}
