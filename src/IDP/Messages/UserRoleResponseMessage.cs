/*
 * Response message carrying a role collection; each constructor that takes roles copies them into
 * a new List.
 */
using System.Collections.Generic;
using Landarel.Dto.Messages;

namespace Landarel.Dto.IDP.Messages;

public class UserRoleResponseMessage : ResponseMessage
{
    public ICollection<RoleDto> Roles { get; set; }

    /// <summary>
    /// Roles stays null unless assigned afterwards.
    /// </summary>
    public UserRoleResponseMessage() { }

    public UserRoleResponseMessage(RoleDto role)
    {
        Roles = new List<RoleDto>() { role };
    }

    public UserRoleResponseMessage(IEnumerable<RoleDto> roles)
    {
        Roles = new List<RoleDto>(roles);
    }
}
