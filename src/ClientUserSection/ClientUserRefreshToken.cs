/*
 * Stores a refresh token issued to a client user, with issue and expiry times and a foreign key to
 * that user.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.ClientUserSection
{
    public class ClientUserRefreshToken
    {
        /// <summary>
        /// Each new instance gets a fresh GUID string as its key, 36 characters in the default
        /// format and well inside the 450 limit.
        /// </summary>
        public ClientUserRefreshToken()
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
        public string ClientUserId { get; set; }

        [ForeignKey(nameof(ClientUserId))]
        public virtual ClientUser ClientUser { get; set; }
    }
}
