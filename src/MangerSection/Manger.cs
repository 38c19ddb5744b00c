using Microsoft.AspNetCore.Identity;

namespace Model.MangerSection;

/// <summary>
/// A manager of the application, an Identity user like ClientUser but bound to no client. Managers
/// create, modify and deactivate clients and the lookups.
/// </summary>
public class Manger : IdentityUser
{
    public virtual ICollection<MangerRefreshToken> MangerRefreshToken { get; set; } = new List<MangerRefreshToken>();
}
