/*
 * Carries a client's identity, redirect and post-logout addresses, grant types, allowed scopes and
 * secrets as mutable properties. Strings start empty and collections start as empty lists, so
 * callers can add items without null checks.
 */
namespace Landarel.Dto.IDP;

public class ClientDto
{
    public string Id { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public string Description { get; set; } = string.Empty;
    public string RedirectUri { get; set; } = string.Empty;
    public string PostLogoutUri { get; set; } = string.Empty;
    public ICollection<string> GrantTypes { get; set; } = new List<string>();
    public ICollection<ClientSecret> Secrets { get; set; } = new List<ClientSecret>();
    public ICollection<string> AllowedScopes { get; set; } = new List<string>();

    public class ClientSecret
    {
        public int Id { get; set; } = 0;
        public string Description { get; set; } = string.Empty;
        public string Value { get; set; } = string.Empty;
        public string Type { get; set; } = string.Empty;
        /// <summary>
        /// Set to the current UTC time when the object is constructed, unless a caller or
        /// deserializer overwrites it.
        /// </summary>
        public DateTime Created { get; set; } = DateTime.UtcNow;
        public DateTime? Expiration { get; set; }
    }
}
