/*
 * Links a client user to a client branch; ClientUserId is a string key while ClientBranchId is an
 * int, and the row carries IsDeleted and DeletedDate for soft deletion.
 */
using Core.Interface;
using Model.ClientSection;
using System;

namespace Model.ClientUserSection
{
    public class ClientUserClientBranch
    {
        public int ClientUserClientBranchId { get; set; }

        public string ClientUserId { get; set; }
        public int ClientBranchId { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsDeleted { get; set; }

        public virtual ClientUser ClientUser { get; set; }
        public virtual ClientBranch ClientBranch { get; set; }
    }
}
