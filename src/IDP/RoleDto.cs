/*
 * Minimal role record of id and name, both defaulting to empty strings.
 */
namespace Landarel.Dto.IDP;

public class RoleDto
{
    public string Id { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
}
