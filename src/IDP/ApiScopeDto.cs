/*
 * Plain data carrier for an API scope's id, flags and display texts; every string property starts
 * as an empty string rather than null.
 */
namespace Landarel.Dto.IDP;

public class ApiScopeDto
{
    public int Id { get; set; }
    public bool Enabled { get; set; }
    public string Name { get; set; } = string.Empty;
    public string DisplayName { get; set; } = string.Empty;
    public string Description { get; set; } = string.Empty;
    public bool Required { get; set; }
    public bool Emphasize { get; set; }
    public bool ShowInDiscoveryDocument { get; set; }
    public bool NonEditable { get; set; }
}
