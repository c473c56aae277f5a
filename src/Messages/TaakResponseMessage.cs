/*
 * Response with both a Taken list and a single Taak, plus a ZoekCount that is 0 unless set.
 */
using System.Collections.Generic;

namespace Landarel.Dto.Messages
{
    public class TaakResponseMessage : ResponseMessage
    {
        public ICollection<TaakDto>? Taken { get; set; }
        public TaakDto? Taak { get; set; }
        public int ZoekCount { get; set; }

        public TaakResponseMessage()
        {
        }

        public TaakResponseMessage(TaakDto taakDto)
        {
            // Sets only Taak; Taken stays null.
            Taak = taakDto;
        }
    }
}
