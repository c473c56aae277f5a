/*
 * Response carrying a TaakuitvoeringDto and a list of KeyValuePairDto entries in BijlageUploadIds,
 * both null until assigned.
 */
using System.Collections.Generic;

namespace Landarel.Dto.Messages
{
    public class TaakuitvoeringResponseMessage : ResponseMessage
    {
        public ICollection<KeyValuePairDto>? BijlageUploadIds { get; set; }
        public TaakuitvoeringDto? Taakuitvoering { get; set; }
    }
}
