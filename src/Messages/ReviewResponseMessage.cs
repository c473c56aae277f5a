/*
 * Response returning ReviewDto items and ReviewElementDto Elementen, both null until assigned.
 */
using System.Collections.Generic;

namespace Landarel.Dto.Messages
{
    public class ReviewResponseMessage : ResponseMessage
    {
        public ICollection<ReviewDto>? Reviews { get; set; }
        public ICollection<ReviewElementDto>? Elementen { get; set; }
    }
}
