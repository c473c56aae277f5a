/*
 * User record of identity, login, name, email and password strings, all starting empty, built on
 * the generic BaseDto with itself as the type argument.
 */
namespace Landarel.Dto.IDP;

public class UserDto : BaseDto<UserDto>
{
    public string Id { get; set; } = string.Empty;
    public string UserName { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public string Email { get; set; } = string.Empty;
    public string Password { get; set; } = string.Empty;
    public string FirstName { get; set; } = string.Empty;
    public string LastName { get; set; } = string.Empty;
}
