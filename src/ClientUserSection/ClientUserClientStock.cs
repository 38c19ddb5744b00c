/*
 * Links a client user to a client stock; ClientUserId is a string key while ClientStockId is an
 * int, and the row carries IsDeleted and DeletedDate for soft deletion.
 */
using Core.Interface;
using Model.ClientSection;
using System;

namespace Model.ClientUserSection
{
    public class ClientUserClientStock
    {
        public int CLientUserClientStockId { get; set; }

        public string ClientUserId { get; set; }
        public int ClientStockId { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsDeleted { get; set; }

        public virtual ClientUser ClientUser { get; set; }
        public virtual ClientStock ClientStock { get; set; }
    }
}
