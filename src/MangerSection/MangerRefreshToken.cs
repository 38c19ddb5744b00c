using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.MangerSection;

/// <summary>
/// Stored refresh token for a manager, the twin of ClientUserRefreshToken; times are UTC.
/// </summary>
public class MangerRefreshToken
{
    public MangerRefreshToken()
    {
        Id = Guid.NewGuid().ToString();
    }

    [Key]
    [StringLength(450)]
    public string Id { get; set; }

    public DateTime IssuedUtc { get; set; }
    public DateTime ExpiresUtc { get; set; }

    [Required]
    [StringLength(450)]
    public string Token { get; set; }

    [StringLength(450)]
    public string MangerId { get; set; }

    [ForeignKey(nameof(MangerId))]
    public virtual Manger Manger { get; set; }
}
