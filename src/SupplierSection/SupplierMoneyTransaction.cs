/*
 * One movement of money with a supplier, split into In and Out amounts and tied to a required
 * branch. It can optionally point at the purchase invoice or returned purchase invoice behind it,
 * the locker used, and a client money transaction.
 */
using Core.Interface;
using Model.ClientSection;
using Model.CustomerSection;
using Model.StockTransactionSection.Invoice;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.SupplierSection
{
    public class SupplierMoneyTransaction : BasicClientUserTable, IClientInterface, IUserOperationInterface
    {
        public int SupplierMoneyTransactionId { get; set; }
        public int SupplierId { get; set; }
        /// <summary>
        /// Has no Date column type, unlike the document dates elsewhere, so by default the time of
        /// day is stored as well.
        /// </summary>
        public DateTime TransactionDate { get; set; }

        
        /// <summary>
        /// Two separate float columns, one for money received and one for money paid, rather than a
        /// single signed amount.
        /// </summary>
        public float In { get; set; }
        public float Out { get; set; }
        public string Notes { get; set; }

        /// <summary>
        /// Optional link keys; null means that no such invoice, locker or client transaction
        /// applies.
        /// </summary>
        public int? PurchaseInvoiceId { get; set; }

       

        public int ClientBranchId { get; set; }

        public int? ClientLockerId { get; set; }

        public int? ClientMoneyTransactionId { get; set; }


        public int? ReturnedPurchaseInvoiceId { get; set; }

        public virtual ClientMoneyTransaction ClientMoneyTransaction { get; set; }
        public virtual Supplier Supplier { get; set; }
        public virtual ClientBranch ClientBranch { get; set; }
        public virtual ClientLocker ClientLocker { get; set; }
        public virtual PurchaseInvoice PurchaseInvoice { get; set; }
        public virtual CustomerBankCheck CustomerBankCheck { get; set; }
        public virtual ReturnedPurchaseInvoice ReturnedPurchaseInvoice { get; set; }

    }
}
