/*
 * Request carrying an optional RolDto, a VoorbeeldRolId, a list of tekstregel Guids and an InitRol
 * flag.
 */
using System.Collections.Generic;

namespace Landarel.Dto.Messages
{
    public class RolRequestMessage : RequestMessage
    {
        public RolDto? Rol { get; set; }
        public int? VoorbeeldRolId { get; set; }
        /// <summary>
        /// Starts as an empty list, while the other properties start null.
        /// </summary>
        public ICollection<System.Guid> TekstregelIds { get; set; } = new List<System.Guid>();
        public bool? InitRol { get; set; }
    }
}
