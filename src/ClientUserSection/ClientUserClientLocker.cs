/*
 * Links a client user to a client locker; ClientUserId is a string key while ClientLockerId is an
 * int, and the row carries IsDeleted and DeletedDate for soft deletion.
 */
using Core.Interface;
using Model.ClientSection;
using System;

namespace Model.ClientUserSection
{
    public class ClientUserClientLocker
    {
        public int ClientUserClientLockerId { get; set; }

        public string ClientUserId { get; set; }
        public int ClientLockerId { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsDeleted { get; set; }

        public virtual ClientUser ClientUser { get; set; }
        public virtual ClientLocker ClientLocker { get; set; }
    }
}
