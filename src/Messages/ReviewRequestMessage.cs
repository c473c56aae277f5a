/*
 * Request that can name a ToepassingsgebiedId or a TekstregelId, and can carry one ReviewDto and a
 * list of ReviewElementDto; all of them start null.
 */
using System.Collections.Generic;

namespace Landarel.Dto.Messages
{
    public class ReviewRequestMessage : RequestMessage
    {
        public int? ToepassingsgebiedId { get; set; }
        public System.Guid? TekstregelId { get; set; }
        public ReviewDto? Review { get; set; }
        public ICollection<ReviewElementDto>? ReviewElements { get; set; }
    }
}
