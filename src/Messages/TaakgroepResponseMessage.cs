/*
 * Response returning TaakgroepDto items in Taakgroepen, which is null until assigned.
 */
using System.Collections.Generic;

namespace Landarel.Dto.Messages
{
    public class TaakgroepResponseMessage : ResponseMessage
    {
        public ICollection<TaakgroepDto>? Taakgroepen { get; set; }
    }
}
