/*
 * Request that pairs one user id with a set of role ids.
 */
using Landarel.Dto.Messages;

namespace Landarel.Dto.IDP.Messages;

public class UserRoleRequestMessage : RequestMessage
{
    public string UserId { get; set; } = string.Empty;
    public ICollection<string> RoleIds { get; set; } = new List<string>();

    public UserRoleRequestMessage()
    {

    }

    public UserRoleRequestMessage(string userId, IEnumerable<string> roleIds)
    {
        UserId = userId;
        // Adds into the already created list instead of storing the caller's sequence, so RoleIds
        // is a separate copy; duplicates are kept as given.
        foreach(var r in roleIds)
        {
            RoleIds.Add(r);
        }
    }
}
