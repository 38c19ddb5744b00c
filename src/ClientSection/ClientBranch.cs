/*
 * Defines a client's branch: its code and name, a main-branch flag, an optional location chain
 * from country to township, a soft-delete pair, and collections of what belongs to the branch.
 * Those range from user assignments, stocks and lockers to money transactions, invoices, order
 * requests, assays of each segment, expenses and bank checks. ClientId and the Client navigation
 * tie it to its owning client, whose ClientBranch collection lists it.
 */
using Core.Interface;
using Model.EldalioSection.HandlerSegment.Assay;
using Model.EldalioSection.RSSegment.Assay;
using Model.EldalioSection.SecuritSegment.Assay;
using Model.EldalioSection.UPVCSegment.Assay;
using Model.ClientUserSection;
using Model.CustomerSection;
using Model.ExpenseSection;
using Model.StockTransactionSection;
using Model.StockTransactionSection.Invoice;
using Model.SupplierSection;
using Model.TuningSection;
using System;
using System.Collections.Generic;

namespace Model.ClientSection
{
    public class ClientBranch : BasicMangerTable, IUserOperationInterface, IClientInterface
    {
        public int ClientBranchId { get; set; }
        /// <summary>
        /// Code sits beside the ClientBranchId key; nothing here makes it unique, so any uniqueness
        /// has to come from configuration or from callers.
        /// </summary>
        public int Code { get; set; }
        public int ClientId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// IsMain is a nullable bool, so a branch can be true, false or unset; nothing here limits
        /// a client to one main branch.
        /// </summary>
        public bool? IsMain { get; set; }
        /// <summary>
        /// Each location level is optional and independent; nothing checks that the town lies in
        /// the chosen state, so a branch may carry only a country or only a township.
        /// </summary>
        public int? CountryId { get; set; }
        public int? StateId { get; set; }
        public int? TownId { get; set; }
        public int? TownshipId { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// Soft deletion uses two separately set fields, so a deleted branch needs both IsDeleted
        /// true and a DeletedDate; readers that filter on one field stay correct only if the two
        /// are kept in step.
        /// </summary>
        public DateTime? DeletedDate { get; set; }
        public bool IsDeleted { get; set; }

        public virtual Client Client { get; set; }
        public virtual Country Country { get; set; }
        public virtual State State { get; set; }
        public virtual Town Town { get; set; }
        public virtual Township Township { get; set; }

        public virtual ICollection<ClientUserClientBranch> ClientUserClientBranch { get; set; } = new List<ClientUserClientBranch>();
        public virtual ICollection<ClientStock> ClientStock { get; set; } = new List<ClientStock>();
        public virtual ICollection<ClientLocker> ClientLocker { get; set; } = new List<ClientLocker>();
        public virtual ICollection<ClientMoneyTransaction> ClientMoneyTransaction { get; set; } = new List<ClientMoneyTransaction>();
        public virtual ICollection<SupplierMoneyTransaction> SupplierMoneyTransaction { get; set; } = new List<SupplierMoneyTransaction>();
        public virtual ICollection<PurchaseInvoice> PurchaseInvoice { get; set; } = new List<PurchaseInvoice>();
        public virtual ICollection<OrderRequest> OrderRequest { get; set; } = new List<OrderRequest>();

        public virtual ICollection<UPVCAssay> UPVCAssay { get; set; } = new List<UPVCAssay>();
        public virtual ICollection<CustomerMoneyTransaction> CustomerMoneyTransaction { get; set; } = new List<CustomerMoneyTransaction>();


        //securit
        public virtual ICollection<SecuritAssay> SecuritAssay { get; set; } = new List<SecuritAssay>();

        //rs
        public virtual ICollection<RSAssay> RSAssay { get; set; } = new List<RSAssay>();

        //handler
        public virtual ICollection<HandlerAssay> HandlerAssay { get; set; } = new List<HandlerAssay>();

        public virtual ICollection<Expense> Expense { get; set; } = new List<Expense>();
        public virtual ICollection<RefundCustomerMoneyTransaction> RefundCustomerMoneyTransaction { get; set; } = new List<RefundCustomerMoneyTransaction>();
        public virtual ICollection<CustomerBankCheck> CustomerBankCheck { get; set; } = new List<CustomerBankCheck>();
        public virtual ICollection<SupplierBankCheck> SupplierBankCheck { get; set; } = new List<SupplierBankCheck>();


    }
}
