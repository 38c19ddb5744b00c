/*
 * Defines a bank recorded by a client, which customer checks, supplier checks and lockers can each
 * reference through the collections below.
 */
using Core.Interface;
using Model.CustomerSection;
using Model.SupplierSection;
using System.Collections.Generic;

namespace Model.ClientSection
{
    public class ClientBank : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int ClientBankId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// These three collections start empty, so a new bank can take checks and lockers before it
        /// is saved.
        /// </summary>
        public virtual ICollection<CustomerBankCheck> CustomerBankCheck { get; set; } = new List<CustomerBankCheck>();
        public virtual ICollection<SupplierBankCheck> SupplierBankCheck { get; set; } = new List<SupplierBankCheck>();
        public virtual ICollection<ClientLocker> ClientLocker { get; set; } = new List<ClientLocker>();

    }
}
