/*
 * Request for one TaakuitvoeringId, with optional BijlagenToevoegen DTOs and BijlagenVerwijderen
 * ints.
 */
using System.Collections.Generic;

namespace Landarel.Dto.Messages
{
    public class TaakuitvoeringRequestMessage : RequestMessage
    {
        /// <summary>
        /// Not nullable, so an unset id arrives as 0.
        /// </summary>
        public int TaakuitvoeringId { get; set; }
        public ICollection<TaakuitvoeringBijlageDto>? BijlagenToevoegen { get; set; }
        public ICollection<int>? BijlagenVerwijderen { get; set; }
    }
}
