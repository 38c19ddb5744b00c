/*
 * Defines the Client entity, the record that many other tables hang from through its collections.
 * It holds the client's own contact details, contract and renewal days and activation state. It
 * also exposes one navigation collection per related entity: users, branches, stocks, lockers,
 * banks and money transactions, the product catalogue and stock documents, suppliers and
 * customers. The setting, assay and price-list tables of the UPVC, Securit, RS and Handler
 * segments follow, then assay statuses, expenses and costs. Every collection starts as an empty
 * List, and only DeactivateId is bound to a foreign key by attribute.
 */
using Core.Interface;
using Model.EldalioSection;
using Model.EldalioSection.HandlerSegment.Assay;
using Model.EldalioSection.HandlerSegment.HandlerSettings;
using Model.EldalioSection.HandlerSegment.PriceList;
using Model.EldalioSection.RSSegment.Assay;
using Model.EldalioSection.RSSegment.PriceList;
using Model.EldalioSection.RSSegment.RSSettings;
using Model.EldalioSection.SecuritSegment.Assay;
using Model.EldalioSection.SecuritSegment.PriceList;
using Model.EldalioSection.SecuritSegment.SecuritSettings;
using Model.EldalioSection.UPVCSegment.Assay;
using Model.EldalioSection.UPVCSegment.PriceList;
using Model.EldalioSection.UPVCSegment.UPVCSettings;
using Model.ClientUserSection;
using Model.CustomerSection;
using Model.ExpenseSection;
using Model.MangerSection;
using Model.ProductSection;
using Model.SellerSection;
using Model.ShipmentSection;
using Model.StockTransactionSection;
using Model.StockTransactionSection.Invoice;
using Model.SupplierSection;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.ClientSection
{
    /// <summary>
    /// Client implements IUserOperationInterface but, unlike ClientBank and ClientBranch, not
    /// IClientInterface; it is the parent that ClientBranch and ClientConfiguration point back to
    /// through their ClientId.
    /// </summary>
    public class Client : BasicMangerTable, IUserOperationInterface
    {
        /// <summary>
        /// Key of the table; ClientBranch.ClientId and ClientConfiguration.ClientId hold this value
        /// to link back here.
        /// </summary>
        public int ClientId { get; set; }
        public string Email { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Telephone is the only string here with a length cap, 100 characters; Email, Name,
        /// ContactName and Mobile carry no length attribute, so their size is left to the mapping.
        /// </summary>
        [StringLength(100)]
        public string Telephone { get; set; }
        /// <summary>
        /// A date column keeps only the day, so a value set at half past five in the afternoon is
        /// read back at midnight of that day; RenewDate below behaves the same, while
        /// DeactivateDate has no such attribute and keeps its time.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime ContractDate { get; set; }
        [Column(TypeName = "date")]
        public DateTime RenewDate { get; set; }
        public string ContactName { get; set; }
        public string Mobile { get; set; }
        /// <summary>
        /// IsActive, DeactivateId and DeactivateDate are separate columns with no logic tying them
        /// together here, so whoever deactivates or reactivates a client must set all three; both
        /// deactivation fields are nullable, so a client never deactivated can leave them empty.
        /// </summary>
        public bool IsActive { get; set; }
        public string DeactivateId { get; set; }
        public DateTime? DeactivateDate { get; set; }

        /// <summary>
        /// The attribute binds this Manger navigation to DeactivateId, so the string key and the
        /// loaded Manger describe the same row.
        /// </summary>
        [ForeignKey(nameof(DeactivateId))]
        public virtual Manger Deactivate { get; set; }

        /// <summary>
        /// Each collection is virtual and starts as an empty List, so code can add to it or
        /// enumerate it on a new or unloaded Client without a null check; being virtual also lets
        /// Entity Framework substitute lazy-loading proxies when that is enabled.
        /// </summary>
        public virtual ICollection<ClientUser> ClientUser { get; set; } = new List<ClientUser>();
        public virtual ICollection<ClientBranch> ClientBranch { get; set; } = new List<ClientBranch>();
        public virtual ICollection<ClientStock> ClientStock { get; set; } = new List<ClientStock>();
        public virtual ICollection<ClientModule> ClientModule { get; set; } = new List<ClientModule>();
        public virtual ICollection<ClientLocker> ClientLocker { get; set; } = new List<ClientLocker>();
        public virtual ICollection<ClientMoneyTransaction> ClientMoneyTransaction { get; set; } = new List<ClientMoneyTransaction>();
        public virtual ICollection<ClientBank> ClientBank { get; set; } = new List<ClientBank>();

        /// <summary>
        /// The catalogue and each stock document appear as header and item pairs, for example
        /// PurchaseInvoice and PurchaseInvoiceItem, so item rows are reachable from the client
        /// directly and not only through their header.
        /// </summary>
        public virtual ICollection<ProductCategory> ProductCategory { get; set; } = new List<ProductCategory>();
        public virtual ICollection<Manufacturer> Manufacturer { get; set; } = new List<Manufacturer>();
        public virtual ICollection<Product> Product { get; set; } = new List<Product>();
        public virtual ICollection<ProductUnit> ProductUnit { get; set; } = new List<ProductUnit>();
        public virtual ICollection<Unit> Unit { get; set; } = new List<Unit>();
        public virtual ICollection<PurchaseInvoice> PurchaseInvoice { get; set; } = new List<PurchaseInvoice>();
        public virtual ICollection<PurchaseInvoiceItem> PurchaseInvoiceItem { get; set; } = new List<PurchaseInvoiceItem>();
        public virtual ICollection<ReturnedPurchaseInvoice> ReturnedPurchaseInvoice { get; set; } = new List<ReturnedPurchaseInvoice>();
        public virtual ICollection<ReturnedPurchaseInvoiceItem> ReturnedPurchaseInvoiceItem { get; set; } = new List<ReturnedPurchaseInvoiceItem>();
        public virtual ICollection<StockIncoming> StockIncoming { get; set; } = new List<StockIncoming>();
        public virtual ICollection<StockIncomingItem> StockIncomingItem { get; set; } = new List<StockIncomingItem>();
        public virtual ICollection<StockOutcoming> StockOutcoming { get; set; } = new List<StockOutcoming>();
        public virtual ICollection<StockOutcomingItem> StockOutcomingItem { get; set; } = new List<StockOutcomingItem>();
        public virtual ICollection<StockTransfer> StockTransfer { get; set; } = new List<StockTransfer>();
        public virtual ICollection<StockTransferItem> StockTransferItem { get; set; } = new List<StockTransferItem>();
        public virtual ICollection<StockDocumentClassification> StockDocumentClassification { get; set; } = new List<StockDocumentClassification>();
        public virtual ICollection<OrderRequest> OrderRequest { get; set; } = new List<OrderRequest>();
        public virtual ICollection<OrderRequestItem> OrderRequestItem { get; set; } = new List<OrderRequestItem>();

        /// <summary>
        /// Supplier-side records; SupplierBankCheck also appears on ClientBank and ClientBranch, so
        /// a check can be linked to a client, a bank and a branch at once.
        /// </summary>
        public virtual ICollection<Supplier> Supplier { get; set; } = new List<Supplier>();
        public virtual ICollection<SupplierBankCheck> SupplierBankCheck { get; set; } = new List<SupplierBankCheck>();
        public virtual ICollection<SupplierCompany> SupplierCompany { get; set; } = new List<SupplierCompany>();
        public virtual ICollection<SupplierMoneyTransaction> SupplierMoneyTransaction { get; set; } = new List<SupplierMoneyTransaction>();

        /// <summary>
        /// CustomerMoneyTransaction, RefundCustomerMoneyTransaction and CustomerBankCheck are also
        /// collected per ClientBranch, giving both a client-wide and a branch-level view.
        /// </summary>
        public virtual ICollection<Customer> Customer { get; set; } = new List<Customer>();
        public virtual ICollection<CustomerMoneyTransaction> CustomerMoneyTransaction { get; set; } = new List<CustomerMoneyTransaction>();
        public virtual ICollection<RefundCustomerMoneyTransaction> RefundCustomerMoneyTransaction { get; set; } = new List<RefundCustomerMoneyTransaction>();
        public virtual ICollection<CustomerBankCheck> CustomerBankCheck { get; set; } = new List<CustomerBankCheck>();
        public virtual ICollection<Seller> Seller { get; set; } = new List<Seller>();


        //upvc start

        public virtual ICollection<UPVCAssay> UPVCAssay { get; set; } = new List<UPVCAssay>();
        /// <summary>
        /// UPVC assays are held at three depths, assay, item and item product, each as its own
        /// client collection; of these only UPVCAssay also appears on ClientBranch.
        /// </summary>
        public virtual ICollection<UPVCAssayItem> UPVCAssayItem { get; set; } = new List<UPVCAssayItem>();
        public virtual ICollection<UPVCAssayItemProduct> UPVCAssayItemProduct { get; set; } = new List<UPVCAssayItemProduct>();

        //segment setting

        public virtual ICollection<UPVCUnit> UPVCUnit { get; set; } = new List<UPVCUnit>();
        /// <summary>
        /// UPVC segment settings; each client keeps its own units, colours, glass types, unit
        /// types, AsbisarType and SilkType.
        /// </summary>
        public virtual ICollection<UPVCUnitColor> UPVCUnitColor { get; set; } = new List<UPVCUnitColor>();
        public virtual ICollection<UPVCGlassType> UPVCGlassType { get; set; } = new List<UPVCGlassType>();
        public virtual ICollection<UPVCUnitType> UPVCUnitType { get; set; } = new List<UPVCUnitType>();
        public virtual ICollection<AsbisarType> AsbisarType { get; set; } = new List<AsbisarType>();
        public virtual ICollection<SilkType> SilkType { get; set; } = new List<SilkType>();

        //price list
        public virtual ICollection<UPVCPriceList> UPVCPriceList { get; set; } = new List<UPVCPriceList>();
        /// <summary>
        /// UPVC price lists have header and item levels only.
        /// </summary>
        public virtual ICollection<UPVCPriceListItem> UPVCPriceListItem { get; set; } = new List<UPVCPriceListItem>();



        //securit start

        //segment setting

        public virtual ICollection<SecuritColor> SecuritColor { get; set; } = new List<SecuritColor>();
        /// <summary>
        /// Securit segment settings; AccessoriesStairs is grouped with them under the same settings
        /// heading.
        /// </summary>
        public virtual ICollection<SecuritGlassType> SecuritGlassType { get; set; } = new List<SecuritGlassType>();
        public virtual ICollection<SecuritUnit> SecuritUnit { get; set; } = new List<SecuritUnit>();
        public virtual ICollection<SecuritUnitType> SecuritUnitType { get; set; } = new List<SecuritUnitType>();
        public virtual ICollection<AccessoriesStairs> AccessoriesStairs { get; set; } = new List<AccessoriesStairs>();


        //assay

        public virtual ICollection<SecuritAssay> SecuritAssay { get; set; } = new List<SecuritAssay>();
        /// <summary>
        /// The Securit assay keeps its product level in SecuritProductAssay rather than in an
        /// item-product type as UPVC does.
        /// </summary>
        public virtual ICollection<SecuritAssayItem> SecuritAssayItem { get; set; } = new List<SecuritAssayItem>();
        public virtual ICollection<SecuritProductAssay> SecuritProductAssay { get; set; } = new List<SecuritProductAssay>();


        //price list

        public virtual ICollection<SecuritPriceList> SecuritPriceList { get; set; } = new List<SecuritPriceList>();
        /// <summary>
        /// Securit price lists add a third, product-level collection, SecuritProductPriceListItem,
        /// which the UPVC and RS price lists lack.
        /// </summary>
        public virtual ICollection<SecuritPriceListItem> SecuritPriceListItem { get; set; } = new List<SecuritPriceListItem>();
        public virtual ICollection<SecuritProductPriceListItem> SecuritProductPriceListItem { get; set; } = new List<SecuritProductPriceListItem>();
        //securit end


        //rs start

        //segment setting

        public virtual ICollection<RSMotorType> RSMotorType { get; set; } = new List<RSMotorType>();
        /// <summary>
        /// RS segment settings: motor, remote, unit, unit-type and upload-type lookups, each held
        /// per client.
        /// </summary>
        public virtual ICollection<RSRemoteType> RSRemoteType { get; set; } = new List<RSRemoteType>();
        public virtual ICollection<RSUnit> RSUnit { get; set; } = new List<RSUnit>();
        public virtual ICollection<RSUnitType> RSUnitType { get; set; } = new List<RSUnitType>();
        public virtual ICollection<RSUploadType> RSUploadType { get; set; } = new List<RSUploadType>();


        //assay

        public virtual ICollection<RSAssay> RSAssay { get; set; } = new List<RSAssay>();
        /// <summary>
        /// RS assays and price lists have only header and item levels, with no product-level
        /// collection.
        /// </summary>
        public virtual ICollection<RSAssayItem> RSAssayItem { get; set; } = new List<RSAssayItem>();

        //price list

        public virtual ICollection<RSPriceList> RSPriceList { get; set; } = new List<RSPriceList>();
        public virtual ICollection<RSPriceListItem> RSPriceListItem { get; set; } = new List<RSPriceListItem>();


        //rs end



        //handler start

        //segment setting

        public virtual ICollection<HandlerUnit> HandlerUnit { get; set; } = new List<HandlerUnit>();


        //assay

        public virtual ICollection<HandlerAssay> HandlerAssay { get; set; } = new List<HandlerAssay>();
        /// <summary>
        /// Handler assays and price lists follow the Securit shape: header, item and a separate
        /// product-level collection.
        /// </summary>
        public virtual ICollection<HandlerAssayItem> HandlerAssayItem { get; set; } = new List<HandlerAssayItem>();
        public virtual ICollection<HandlerProductAssay> HandlerProductAssay { get; set; } = new List<HandlerProductAssay>();


        //price list

        public virtual ICollection<HandlerPriceList> HandlerPriceList { get; set; } = new List<HandlerPriceList>();
        public virtual ICollection<HandlerPriceListItem> HandlerPriceListItem { get; set; } = new List<HandlerPriceListItem>();
        public virtual ICollection<HandlerProductPriceListItem> HandlerProductPriceListItem { get; set; } = new List<HandlerProductPriceListItem>();

        //handler end

        public virtual ICollection<AssayStatus> AssayStatus { get; set; } = new List<AssayStatus>();
        /// <summary>
        /// AssayStatus sits outside the four segment blocks rather than per segment, and the
        /// expense and cost collections after it likewise belong to no segment.
        /// </summary>
        public virtual ICollection<Expense> Expense { get; set; } = new List<Expense>();
        public virtual ICollection<ExpenseCategory> ExpenseCategory { get; set; } = new List<ExpenseCategory>();
        public virtual ICollection<ShipmentCost> ShipmentCost { get; set; } = new List<ShipmentCost>();
        public virtual ICollection<AdditionalCost> AdditionalCost { get; set; } = new List<AdditionalCost>();
    }
}
