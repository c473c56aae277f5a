/*
 * Wraps a single user, with no parameterless constructor and no RequestMessage base.
 */
namespace Landarel.Dto.IDP.Messages;

public class UserRequestMessage
{
    public UserDto User { get; set; }

    public UserRequestMessage(UserDto user)
    {
        User = user;
    }
}
