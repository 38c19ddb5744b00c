/*
 * A supplier contact, optionally attached to a SupplierCompany, and the hub for its records. These
 * are purchase invoices, bank checks on the customer and supplier side, money transactions, and
 * the UPVC, Securit, RS and Handler price lists. Each collection starts as an empty list, so
 * children can be added to a new supplier without a null check.
 */
using Core.Interface;
using Model.EldalioSection.HandlerSegment.PriceList;
using Model.EldalioSection.RSSegment.PriceList;
using Model.EldalioSection.SecuritSegment.PriceList;
using Model.EldalioSection.UPVCSegment.PriceList;
using Model.CustomerSection;
using Model.TuningSection;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Model.StockTransactionSection.Invoice;

namespace Model.SupplierSection
{
    public class Supplier : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int SupplierId { get; set; }
        public string Name { get; set; }

        

        public string Email { get; set; }
        public string Mobile { get; set; }

        /// <summary>
        /// Nullable, so a supplier can exist with no company. SupplierCompany.Supplier lists the
        /// suppliers that name a company here.
        /// </summary>
        public int? SupplierCompanyId { get; set; }
        public virtual SupplierCompany SupplierCompany { get; set; }

        public string Position { get; set; }
        /// <summary>
        /// A required plain int with no navigation, so nothing in this class ties it to a lookup
        /// row.
        /// </summary>
        public int GenderId { get; set; }

        public virtual ICollection<PurchaseInvoice> PurchaseInvoice { get; set; } = new List<PurchaseInvoice>();

        public virtual ICollection<CustomerBankCheck> CustomerBankCheck { get; set; } = new List<CustomerBankCheck>();

        public virtual ICollection<SupplierBankCheck> SupplierBankCheck { get; set; } = new List<SupplierBankCheck>();

        public virtual ICollection<SupplierMoneyTransaction> SupplierMoneyTransaction { get; set; } = new List<SupplierMoneyTransaction>();

        public virtual ICollection<UPVCPriceList> UPVCPriceList { get; set; } = new List<UPVCPriceList>();

        public virtual ICollection<SecuritPriceList> SecuritPriceList { get; set; } = new List<SecuritPriceList>();

        public virtual ICollection<RSPriceList> RSPriceList { get; set; } = new List<RSPriceList>();

        public virtual ICollection<HandlerPriceList> HandlerPriceList { get; set; } = new List<HandlerPriceList>();
    }
}
