/*
 * Response message returning users as a single item, a copied sequence, or a null collection from
 * the default constructor.
 */
using Landarel.Dto.Messages;

namespace Landarel.Dto.IDP.Messages;

public class UserResponseMessage : ResponseMessage
{
    public ICollection<UserDto> Users { get; set; }

    public UserResponseMessage()
    {

    }

    public UserResponseMessage(UserDto user)
    {
        Users = new List<UserDto>() { user };
    }

    public UserResponseMessage(IEnumerable<UserDto> users)
    {
        // Copies the sequence into a new list, so later changes to the source do not appear in
        // Users; a null sequence throws ArgumentNullException.
        Users = new List<UserDto>(users);
    }
}
