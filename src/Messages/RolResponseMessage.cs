/*
 * Response holding RolDto results, set either as a copied sequence or as a single rol wrapped in a
 * one-item list.
 */
using System.Collections.Generic;

namespace Landarel.Dto.Messages
{
    public class RolResponseMessage : ResponseMessage
    {
        public ICollection<RolDto>? Rollen { get; set; }

        public RolResponseMessage()
        {
        }

        public RolResponseMessage(IEnumerable<RolDto> rollen)
        {
            // A null sequence throws ArgumentNullException; otherwise later changes to rollen do
            // not reach Rollen.
            Rollen = new List<RolDto>(rollen);
        }

        public RolResponseMessage(RolDto rol)
        {
            Rollen = new List<RolDto> { rol };
        }
    }
}
