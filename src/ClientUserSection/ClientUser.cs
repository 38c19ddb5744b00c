/*
 * Defines the application's login account as an ASP.NET Core Identity user, extended with profile
 * fields, a required link to one Client, and a large set of inverse navigation collections back to
 * almost every business entity in the model. The many using directives exist only so those
 * collection element types resolve; the class itself holds no logic beyond assigning its key in
 * the constructor. Collections come in pairs per entity type, so each of those entities carries
 * two separate references to a ClientUser. Every collection starts as an empty List, so code can
 * add to a new user's navigations straight away without a null check.
 */
using Microsoft.AspNetCore.Identity;
using Model.EldalioSection;
using Model.EldalioSection.HandlerSegment.Assay;
using Model.EldalioSection.HandlerSegment.HandlerSettings;
using Model.EldalioSection.HandlerSegment.PriceList;
using Model.EldalioSection.RSSegment.Assay;
using Model.EldalioSection.RSSegment.RSSettings;
using Model.EldalioSection.SecuritSegment.Assay;
using Model.EldalioSection.SecuritSegment.PriceList;
using Model.EldalioSection.SecuritSegment.SecuritSettings;
using Model.EldalioSection.UPVCSegment.Assay;
using Model.EldalioSection.UPVCSegment.PriceList;
using Model.EldalioSection.UPVCSegment.UPVCSettings;
using Model.ClientSection;
using Model.CustomerSection;
using Model.ExpenseSection;
using Model.ProductSection;
using Model.SellerSection;
using Model.ShipmentSection;
using Model.StockTransactionSection;
using Model.StockTransactionSection.Invoice;
using Model.SupplierSection;

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.ClientUserSection
{
    /// <summary>
    /// Inherits the Identity user columns (user name, password hash, security stamp and so on) from
    /// IdentityUser, whose key type is string, and adds tenant, profile and soft-delete fields plus
    /// navigation collections. Changing the base type or its key type would change the key type
    /// every related entity stores for its user reference.
    /// </summary>
    public class ClientUser : IdentityUser
    {
        /// <summary>
        /// Runs after the IdentityUser base constructor, so whatever the base assigned to Id is
        /// replaced here; instances built by an object mapper still get their stored Id afterwards,
        /// because mappers set properties after construction.
        /// </summary>
        public ClientUser()
        {
            // Gives each new instance a unique, non-empty string key before it is saved, for
            // example "3f2b8c1e-…" in the default hyphenated Guid format. Related rows that point
            // at this user can therefore take the key before the first save.
            Id = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Paired with the next property: two collections of the same element type mean
        /// ClientMoneyTransaction holds two distinct references to ClientUser. Each collection must
        /// be matched to its own reference in the relationship mapping, because a mapper cannot
        /// tell two same-typed navigations apart by convention. Renaming or swapping one of them
        /// changes which reference it reflects.
        /// </summary>
        public virtual ICollection<ClientMoneyTransaction> ClientMoneyTransaction { get; set; } = new List<ClientMoneyTransaction>();
        public virtual ICollection<ClientMoneyTransaction> ClientMoneyTransaction1 { get; set; } = new List<ClientMoneyTransaction>();
        /// <summary>
        /// Same two-collection pattern as above; each pair in this class follows it, so adding a
        /// new entity that references ClientUser twice needs a new pair here and a matching
        /// configuration for each half.
        /// </summary>
        public virtual ICollection<ClientBank> ClientBank { get; set; } = new List<ClientBank>();
        public virtual ICollection<ClientBank> ClientBank1 { get; set; } = new List<ClientBank>();
                /// <summary>
                /// A single collection, not a pair, so ClientUserRefreshToken references ClientUser
                /// once; deleting a user with tokens still attached depends on the delete behaviour
                /// configured for this relationship.
                /// </summary>
                public virtual ICollection<ClientUserRefreshToken> ClientUserRefreshToken { get; set; } = new List<ClientUserRefreshToken>();
                /// <summary>
                /// Starts the single-collection link entities (branches, modules, permissions,
                /// stocks, lockers); each row in them ties this user to one other record, so
                /// removing a row withdraws that one association without touching the other side.
                /// </summary>
                public virtual ICollection<ClientUserClientBranch> ClientUserClientBranch { get; set; } = new List<ClientUserClientBranch>();
        public virtual ICollection<ClientUserClientModule> ClientUserClientModule { get; set; } = new List<ClientUserClientModule>();
        /// <summary>
        /// Permission rows are read from this collection only if they are loaded, for example by an
        /// explicit include or by lazy loading through the virtual property; on a freshly queried
        /// user without either, it is the empty List from the initializer, not the user's real
        /// permissions.
        /// </summary>
        public virtual ICollection<ClientUserPermission> ClientUserPermission { get; set; } = new List<ClientUserPermission>();
        public virtual ICollection<ClientUserClientStock> ClientUserClientStock { get; set; } = new List<ClientUserClientStock>();
        public virtual ICollection<ClientUserClientLocker> ClientUserClientLocker { get; set; } = new List<ClientUserClientLocker>();
        /// <summary>
        /// From here on the product, invoice, stock, order, supplier and customer entities each
        /// appear as a pair, so each of those types keeps two separate user references.
        /// </summary>
        public virtual ICollection<ProductCategory> ProductCategory { get; set; } = new List<ProductCategory>();
        public virtual ICollection<ProductCategory> ProductCategory1 { get; set; } = new List<ProductCategory>();
        public virtual ICollection<Manufacturer> Manufacturer { get; set; } = new List<Manufacturer>();
        public virtual ICollection<Manufacturer> Manufacturer1 { get; set; } = new List<Manufacturer>();
        public virtual ICollection<Product> Product { get; set; } = new List<Product>();
        public virtual ICollection<Product> Product1 { get; set; } = new List<Product>();
        public virtual ICollection<Unit> Unit { get; set; } = new List<Unit>();
        public virtual ICollection<Unit> Unit1 { get; set; } = new List<Unit>();
        public virtual ICollection<ProductUnit> ProductUnit { get; set; } = new List<ProductUnit>();
        public virtual ICollection<ProductUnit> ProductUnit1 { get; set; } = new List<ProductUnit>();
        /// <summary>
        /// Invoice headers and their item rows are paired separately, so an item row carries its
        /// own two user references independent of its invoice's.
        /// </summary>
        public virtual ICollection<ReturnedPurchaseInvoice> ReturnedPurchaseInvoice { get; set; } = new List<ReturnedPurchaseInvoice>();
        public virtual ICollection<ReturnedPurchaseInvoice> ReturnedPurchaseInvoice1 { get; set; } = new List<ReturnedPurchaseInvoice>();
        public virtual ICollection<PurchaseInvoice> PurchaseInvoice { get; set; } = new List<PurchaseInvoice>();
        public virtual ICollection<PurchaseInvoice> PurchaseInvoice1 { get; set; } = new List<PurchaseInvoice>();
        public virtual ICollection<PurchaseInvoiceItem> PurchaseInvoiceItem { get; set; } = new List<PurchaseInvoiceItem>();
        public virtual ICollection<PurchaseInvoiceItem> PurchaseInvoiceItem1 { get; set; } = new List<PurchaseInvoiceItem>();
        public virtual ICollection<ReturnedPurchaseInvoiceItem> ReturnedPurchaseInvoiceItem { get; set; } = new List<ReturnedPurchaseInvoiceItem>();
        public virtual ICollection<ReturnedPurchaseInvoiceItem> ReturnedPurchaseInvoiceItem1 { get; set; } = new List<ReturnedPurchaseInvoiceItem>();
        public virtual ICollection<StockIncoming> StockIncoming { get; set; } = new List<StockIncoming>();
        public virtual ICollection<StockIncoming> StockIncoming1 { get; set; } = new List<StockIncoming>();
        public virtual ICollection<StockIncomingItem> StockIncomingItem { get; set; } = new List<StockIncomingItem>();
        public virtual ICollection<StockIncomingItem> StockIncomingItem1 { get; set; } = new List<StockIncomingItem>();
        public virtual ICollection<StockOutcoming> StockOutcoming { get; set; } = new List<StockOutcoming>();
        public virtual ICollection<StockOutcoming> StockOutcoming1 { get; set; } = new List<StockOutcoming>();
        public virtual ICollection<StockOutcomingItem> StockOutcomingItem { get; set; } = new List<StockOutcomingItem>();
        public virtual ICollection<StockOutcomingItem> StockOutcomingItem1 { get; set; } = new List<StockOutcomingItem>();
        public virtual ICollection<StockTransfer> StockTransfer { get; set; } = new List<StockTransfer>();
        public virtual ICollection<StockTransfer> StockTransfer1 { get; set; } = new List<StockTransfer>();
        public virtual ICollection<StockTransferItem> StockTransferItem { get; set; } = new List<StockTransferItem>();
        public virtual ICollection<StockTransferItem> StockTransferItem1 { get; set; } = new List<StockTransferItem>();
        public virtual ICollection<StockDocumentClassification> StockDocumentClassification { get; set; } = new List<StockDocumentClassification>();
        public virtual ICollection<StockDocumentClassification> StockDocumentClassification1 { get; set; } = new List<StockDocumentClassification>();
        public virtual ICollection<OrderRequest> OrderRequest { get; set; } = new List<OrderRequest>();
        public virtual ICollection<OrderRequest> OrderRequest1 { get; set; } = new List<OrderRequest>();
        public virtual ICollection<OrderRequestItem> OrderRequestItem { get; set; } = new List<OrderRequestItem>();
        public virtual ICollection<OrderRequestItem> OrderRequestItem1 { get; set; } = new List<OrderRequestItem>();
        public virtual ICollection<Supplier> Supplier { get; set; } = new List<Supplier>();
        public virtual ICollection<Supplier> Supplier1 { get; set; } = new List<Supplier>();
        public virtual ICollection<SupplierCompany> SupplierCompany { get; set; } = new List<SupplierCompany>();
        public virtual ICollection<SupplierCompany> SupplierCompany1 { get; set; } = new List<SupplierCompany>();
        public virtual ICollection<SupplierMoneyTransaction> SupplierMoneyTransaction { get; set; } = new List<SupplierMoneyTransaction>();
        public virtual ICollection<SupplierMoneyTransaction> SupplierMoneyTransaction1 { get; set; } = new List<SupplierMoneyTransaction>();
        public virtual ICollection<SupplierBankCheck> SupplierBankCheck { get; set; } = new List<SupplierBankCheck>();
        public virtual ICollection<SupplierBankCheck> SupplierBankCheck1 { get; set; } = new List<SupplierBankCheck>();
        public virtual ICollection<Customer> Customer { get; set; } = new List<Customer>();
        public virtual ICollection<Customer> Customer1 { get; set; } = new List<Customer>();
        public virtual ICollection<CustomerMoneyTransaction> CustomerMoneyTransaction { get; set; } = new List<CustomerMoneyTransaction>();
        public virtual ICollection<CustomerMoneyTransaction> CustomerMoneyTransaction1 { get; set; } = new List<CustomerMoneyTransaction>();
        public virtual ICollection<RefundCustomerMoneyTransaction> RefundCustomerMoneyTransaction { get; set; } = new List<RefundCustomerMoneyTransaction>();
        public virtual ICollection<RefundCustomerMoneyTransaction> RefundCustomerMoneyTransaction1 { get; set; } = new List<RefundCustomerMoneyTransaction>();
        public virtual ICollection<CustomerBankCheck> CustomerBankCheck { get; set; } = new List<CustomerBankCheck>();
        public virtual ICollection<CustomerBankCheck> CustomerBankCheck1 { get; set; } = new List<CustomerBankCheck>();
        /// <summary>
        /// The UPVC product-line entities start here; types such as UPVCAssay come from the
        /// UPVCSegment namespaces imported at the top, and a clash with a same-named type in
        /// another imported namespace would stop the build until one is qualified.
        /// </summary>
        public virtual ICollection<UPVCAssay> UPVCAssay { get; set; } = new List<UPVCAssay>();
        public virtual ICollection<UPVCAssay> UPVCAssay1 { get; set; } = new List<UPVCAssay>();
        public virtual ICollection<UPVCAssayItem> UPVCAssayItem { get; set; } = new List<UPVCAssayItem>();
        public virtual ICollection<UPVCAssayItem> UPVCAssayItem1 { get; set; } = new List<UPVCAssayItem>();
        public virtual ICollection<UPVCAssayItemProduct> UPVCAssayItemProduct { get; set; } = new List<UPVCAssayItemProduct>();
        public virtual ICollection<UPVCAssayItemProduct> UPVCAssayItemProduct1 { get; set; } = new List<UPVCAssayItemProduct>();
        public virtual ICollection<UPVCPriceList> UPVCPriceList { get; set; } = new List<UPVCPriceList>();
        public virtual ICollection<UPVCPriceList> UPVCPriceList1 { get; set; } = new List<UPVCPriceList>();
        public virtual ICollection<UPVCPriceListItem> UPVCPriceListItem { get; set; } = new List<UPVCPriceListItem>();
        public virtual ICollection<UPVCPriceListItem> UPVCPriceListItem1 { get; set; } = new List<UPVCPriceListItem>();
        public virtual ICollection<UPVCUnit> UPVCUnit { get; set; } = new List<UPVCUnit>();
        public virtual ICollection<UPVCUnit> UPVCUnit1 { get; set; } = new List<UPVCUnit>();
        public virtual ICollection<UPVCUnitColor> UPVCUnitColor { get; set; } = new List<UPVCUnitColor>();
        public virtual ICollection<UPVCUnitColor> UPVCUnitColor1 { get; set; } = new List<UPVCUnitColor>();
        public virtual ICollection<UPVCGlassType> UPVCGlassType { get; set; } = new List<UPVCGlassType>();
        public virtual ICollection<UPVCGlassType> UPVCGlassType1 { get; set; } = new List<UPVCGlassType>();
        public virtual ICollection<UPVCUnitType> UPVCUnitType { get; set; } = new List<UPVCUnitType>();
        public virtual ICollection<UPVCUnitType> UPVCUnitType1 { get; set; } = new List<UPVCUnitType>();
        /// <summary>
        /// AsbisarType and SilkType come from the Securit settings namespace, as no other imported
        /// namespace is specific to them; moving those types would need the usings updated.
        /// </summary>
        public virtual ICollection<AsbisarType> AsbisarType { get; set; } = new List<AsbisarType>();
        public virtual ICollection<AsbisarType> AsbisarType1 { get; set; } = new List<AsbisarType>();
        public virtual ICollection<SilkType> SilkType { get; set; } = new List<SilkType>();
        public virtual ICollection<SilkType> SilkType1 { get; set; } = new List<SilkType>();
        public virtual ICollection<SecuritColor> SecuritColor { get; set; } = new List<SecuritColor>();
        public virtual ICollection<SecuritColor> SecuritColor1 { get; set; } = new List<SecuritColor>();
        public virtual ICollection<SecuritGlassType> SecuritGlassType { get; set; } = new List<SecuritGlassType>();
        public virtual ICollection<SecuritGlassType> SecuritGlassType1 { get; set; } = new List<SecuritGlassType>();
        public virtual ICollection<SecuritUnitType> SecuritUnitType { get; set; } = new List<SecuritUnitType>();
        public virtual ICollection<SecuritUnitType> SecuritUnitType1 { get; set; } = new List<SecuritUnitType>();
        public virtual ICollection<SecuritUnit> SecuritUnit { get; set; } = new List<SecuritUnit>();
        public virtual ICollection<SecuritUnit> SecuritUnit1 { get; set; } = new List<SecuritUnit>();
        /// <summary>
        /// AccessoriesStairs is likewise resolved through one of the imported Securit namespaces,
        /// alongside the Securit colour, glass and unit types before it.
        /// </summary>
        public virtual ICollection<AccessoriesStairs> AccessoriesStairs { get; set; } = new List<AccessoriesStairs>();
        public virtual ICollection<AccessoriesStairs> AccessoriesStairs1 { get; set; } = new List<AccessoriesStairs>();
        public virtual ICollection<SecuritAssay> SecuritAssay { get; set; } = new List<SecuritAssay>();
        public virtual ICollection<SecuritAssay> SecuritAssay1 { get; set; } = new List<SecuritAssay>();
        public virtual ICollection<SecuritAssayItem> SecuritAssayItem { get; set; } = new List<SecuritAssayItem>();
        public virtual ICollection<SecuritAssayItem> SecuritAssayItem1 { get; set; } = new List<SecuritAssayItem>();
        public virtual ICollection<SecuritProductAssay> SecuritProductAssay { get; set; } = new List<SecuritProductAssay>();
        public virtual ICollection<SecuritProductAssay> SecuritProductAssay1 { get; set; } = new List<SecuritProductAssay>();

        /// <summary>
        /// The Securit price-list types resolve through the Securit PriceList namespace imported at
        /// the top; item and product-item rows each keep their own pair of user references.
        /// </summary>
        public virtual ICollection<SecuritPriceList> SecuritPriceList { get; set; } = new List<SecuritPriceList>();
        public virtual ICollection<SecuritPriceList> SecuritPriceList1 { get; set; } = new List<SecuritPriceList>();
        public virtual ICollection<SecuritPriceListItem> SecuritPriceListItem { get; set; } = new List<SecuritPriceListItem>();
        public virtual ICollection<SecuritPriceListItem> SecuritPriceListItem1 { get; set; } = new List<SecuritPriceListItem>();
        public virtual ICollection<SecuritProductPriceListItem> SecuritProductPriceListItem { get; set; } = new List<SecuritProductPriceListItem>();
        public virtual ICollection<SecuritProductPriceListItem> SecuritProductPriceListItem1 { get; set; } = new List<SecuritProductPriceListItem>();

        /// <summary>
        /// The RS settings and assay types resolve through the two RSSegment usings; RS price-list
        /// types below do not, because their namespace is not imported.
        /// </summary>
        public virtual ICollection<RSMotorType> RSMotorType { get; set; } = new List<RSMotorType>();
        public virtual ICollection<RSMotorType> RSMotorType1 { get; set; } = new List<RSMotorType>();
        public virtual ICollection<RSRemoteType> RSRemoteType { get; set; } = new List<RSRemoteType>();
        public virtual ICollection<RSRemoteType> RSRemoteType1 { get; set; } = new List<RSRemoteType>();
        public virtual ICollection<RSUnit> RSUnit { get; set; } = new List<RSUnit>();
        public virtual ICollection<RSUnit> RSUnit1 { get; set; } = new List<RSUnit>();
        public virtual ICollection<RSUnitType> RSUnitType { get; set; } = new List<RSUnitType>();
        public virtual ICollection<RSUnitType> RSUnitType1 { get; set; } = new List<RSUnitType>();
        public virtual ICollection<RSUploadType> RSUploadType { get; set; } = new List<RSUploadType>();
        public virtual ICollection<RSUploadType> RSUploadType1 { get; set; } = new List<RSUploadType>();
        public virtual ICollection<RSAssay> RSAssay { get; set; } = new List<RSAssay>();
        public virtual ICollection<RSAssay> RSAssay1 { get; set; } = new List<RSAssay>();
        public virtual ICollection<RSAssayItem> RSAssayItem { get; set; } = new List<RSAssayItem>();
        public virtual ICollection<RSAssayItem> RSAssayItem1 { get; set; } = new List<RSAssayItem>();

        /// <summary>
        /// Written with the full namespace because Model.EldalioSection.RSSegment.PriceList is not
        /// among the usings; importing it instead would work only if no other imported namespace
        /// declares RSPriceList or RSPriceListItem.
        /// </summary>
        public virtual ICollection<Model.EldalioSection.RSSegment.PriceList.RSPriceList> RSPriceList { get; set; } = new List<Model.EldalioSection.RSSegment.PriceList.RSPriceList>();
        public virtual ICollection<Model.EldalioSection.RSSegment.PriceList.RSPriceList> RSPriceList1 { get; set; } = new List<Model.EldalioSection.RSSegment.PriceList.RSPriceList>();
        public virtual ICollection<Model.EldalioSection.RSSegment.PriceList.RSPriceListItem> RSPriceListItem { get; set; } = new List<Model.EldalioSection.RSSegment.PriceList.RSPriceListItem>();
        public virtual ICollection<Model.EldalioSection.RSSegment.PriceList.RSPriceListItem> RSPriceListItem1 { get; set; } = new List<Model.EldalioSection.RSSegment.PriceList.RSPriceListItem>();

        /// <summary>
        /// HandlerUnit is the only Handler settings type referenced here, via the HandlerSettings
        /// using.
        /// </summary>
        public virtual ICollection<HandlerUnit> HandlerUnit { get; set; } = new List<HandlerUnit>();
        public virtual ICollection<HandlerUnit> HandlerUnit1 { get; set; } = new List<HandlerUnit>();

        public virtual ICollection<HandlerAssay> HandlerAssay { get; set; } = new List<HandlerAssay>();
        public virtual ICollection<HandlerAssay> HandlerAssay1 { get; set; } = new List<HandlerAssay>();
        public virtual ICollection<HandlerAssayItem> HandlerAssayItem { get; set; } = new List<HandlerAssayItem>();
        public virtual ICollection<HandlerAssayItem> HandlerAssayItem1 { get; set; } = new List<HandlerAssayItem>();
        public virtual ICollection<HandlerProductAssay> HandlerProductAssay { get; set; } = new List<HandlerProductAssay>();
        public virtual ICollection<HandlerProductAssay> HandlerProductAssay1 { get; set; } = new List<HandlerProductAssay>();

        /// <summary>
        /// Handler price lists mirror the Securit price-list shape: list, item and product-item
        /// each with a pair of user references.
        /// </summary>
        public virtual ICollection<HandlerPriceList> HandlerPriceList { get; set; } = new List<HandlerPriceList>();
        public virtual ICollection<HandlerPriceList> HandlerPriceList1 { get; set; } = new List<HandlerPriceList>();
        public virtual ICollection<HandlerPriceListItem> HandlerPriceListItem { get; set; } = new List<HandlerPriceListItem>();
        public virtual ICollection<HandlerPriceListItem> HandlerPriceListItem1 { get; set; } = new List<HandlerPriceListItem>();
        public virtual ICollection<HandlerProductPriceListItem> HandlerProductPriceListItem { get; set; } = new List<HandlerProductPriceListItem>();
        public virtual ICollection<HandlerProductPriceListItem> HandlerProductPriceListItem1 { get; set; } = new List<HandlerProductPriceListItem>();
        /// <summary>
        /// AssayStatus is imported from the EldalioSection root rather than a segment namespace.
        /// Its pair of navigations is shared across all product lines.
        /// </summary>
        public virtual ICollection<AssayStatus> AssayStatus { get; set; } = new List<AssayStatus>();
        /// <summary>
        /// Second half of the AssayStatus pair, distinguished from the first only by its mapping.
        /// </summary>
        public virtual ICollection<AssayStatus> AssayStatus1 { get; set; } = new List<AssayStatus>();
        /// <summary>
        /// Seller, expense and shipment types resolve through their own section namespaces; each
        /// keeps the same two-reference pattern.
        /// </summary>
        public virtual ICollection<Seller> Seller { get; set; } = new List<Seller>();
        public virtual ICollection<Seller> Seller1 { get; set; } = new List<Seller>();
        public virtual ICollection<ExpenseCategory> ExpenseCategory { get; set; } = new List<ExpenseCategory>();
        public virtual ICollection<ExpenseCategory> ExpenseCategory1 { get; set; } = new List<ExpenseCategory>();
        public virtual ICollection<Expense> Expense { get; set; } = new List<Expense>();
        public virtual ICollection<Expense> Expense1 { get; set; } = new List<Expense>();
        /// <summary>
        /// ShipmentCost and AdditionalCost both come from the ShipmentSection or ExpenseSection
        /// imports; if both namespaces ever declared one of these names, the reference here would
        /// become ambiguous.
        /// </summary>
        public virtual ICollection<ShipmentCost> ShipmentCost { get; set; } = new List<ShipmentCost>();
        public virtual ICollection<ShipmentCost> ShipmentCost1 { get; set; } = new List<ShipmentCost>();
        public virtual ICollection<AdditionalCost> AdditionalCost { get; set; } = new List<AdditionalCost>();
        public virtual ICollection<AdditionalCost> AdditionalCost1 { get; set; } = new List<AdditionalCost>();

        /// <summary>
        /// Pairs with the Client navigation at the bottom; by name convention it is the foreign key
        /// for that navigation. Being a non-nullable int, it is 0 on a new instance until set, and
        /// a required reference cannot stay at that value when saved.
        /// </summary>
        public int ClientId { get; set; }
        /// <summary>
        /// Declared non-nullable while the other text fields are string?, yet the constructor
        /// leaves it unset, so a new instance holds null here until a caller assigns it.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Mapped to a date-only column, so any time of day on the value is dropped when stored:
        /// 1990-05-14 17:30 reads back as 1990-05-14 00:00.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? BirthDate { get; set; }
        /// <summary>
        /// Nullable, so a user may have no gender value; the int column type matches the default
        /// mapping for int and only makes it explicit.
        /// </summary>
        [Column(TypeName = "int")]
        public int? GenderId { get; set; }
        /// <summary>
        /// Notes, Photo and AzurePath are optional text with no length limit set in this class, so
        /// their column sizes come from the mapping defaults.
        /// </summary>
        public string? Notes { get; set; }
        /// <summary>
        /// Photo and AzurePath are independent strings; nothing in this class requires one when the
        /// other is set.
        /// </summary>
        public string? Photo { get; set; }
        public string? AzurePath { get; set; }


        
        /// <summary>
        /// Date-only like BirthDate, but non-nullable: an instance saved without setting it stores
        /// DateTime.MinValue, 0001-01-01.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime RegisterDate { get; set; }
        /// <summary>
        /// Unlike the two date-only fields, this keeps the full date and time because no column
        /// type is specified.
        /// </summary>
        public DateTime? DeletedDate { get; set; }
        /// <summary>
        /// Soft-delete flag kept separately from DeletedDate; nothing in this class sets one when
        /// the other changes, so code that marks a user deleted must update both itself. Queries
        /// that should skip deleted users have to filter on this flag themselves unless a global
        /// filter is configured.
        /// </summary>
        public bool IsDeleted { get; set; }
        /// <summary>
        /// Not initialized, so it is null until set or loaded; saving with ClientId set and this
        /// left null still links the user to that client through the key alone.
        /// </summary>
        public virtual Client Client { get; set; }


    }
}
