/*
 * Declares, through the EF Core fluent API, every relationship in which a ClientUser is the
 * principal, so the model knows which ClientUser collection pairs with which reference on each
 * dependent entity. Most dependents hold two references to ClientUser, Created and Modified. The
 * collection without a suffix is bound to Created and the collection ending in 1 is bound to
 * Modified, a pairing EF Core cannot work out by itself when two navigations point at the same
 * type. A smaller group of dependents has a single reference named ClientUser. Every relationship
 * uses DeleteBehavior.Restrict, so nothing cascades and a ClientUser cannot be removed while any
 * of these rows still points at it. Apply only adds configuration to the ModelBuilder it receives,
 * so it has to run while the model is being built.
 */
using Microsoft.EntityFrameworkCore;
using Model.ClientUserSection;
using Model.ClientSection;
using Model.ProductSection;
using Model.StockTransactionSection;
using Model.StockTransactionSection.Invoice;
using Model.SupplierSection;
using Model.CustomerSection;
using Model.SellerSection;
using Model.ExpenseSection;
using Model.ShipmentSection;
using Model.EldalioSection;
using Model.EldalioSection.UPVCSegment.Assay;
using Model.EldalioSection.UPVCSegment.PriceList;
using Model.EldalioSection.UPVCSegment.UPVCSettings;
using Model.EldalioSection.SecuritSegment.SecuritSettings;
using Model.EldalioSection.SecuritSegment.Assay;
using Model.EldalioSection.SecuritSegment.PriceList;
using Model.EldalioSection.RSSegment.RSSettings;
using Model.EldalioSection.RSSegment.Assay;
using Model.EldalioSection.RSSegment.PriceList;
using Model.EldalioSection.HandlerSegment.HandlerSettings;
using Model.EldalioSection.HandlerSegment.Assay;
using Model.EldalioSection.HandlerSegment.PriceList;

namespace Model
{
    //Entity Customize
    internal static class ClientUserRelation
    {
        /// <summary>
        /// Each statement fetches the ClientUser entity builder again and configures one
        /// relationship on its own, so the statements do not depend on one another's order. A new
        /// dependent can be added anywhere in the list by writing one line for its Created
        /// collection and one for its Modified collection.
        /// </summary>
        internal static void Apply(ModelBuilder modelBuilder)
        {
            // The collection without a suffix follows Created and the one ending in 1 follows
            // Modified. For example, if user A creates a client money transaction and user B later
            // edits it, the row appears in A.ClientMoneyTransaction and in
            // B.ClientMoneyTransaction1. If A and B are the same user, that one user sees the row
            // in both collections.
            modelBuilder.Entity<ClientUser>().HasMany(u => u.ClientMoneyTransaction).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            // The suffix on a collection name is the only hint of which reference it follows, and
            // this binding is what actually decides it. Keep every 1-suffixed collection on
            // Modified, as the other pairs do, so that one reading holds for the whole model.
            modelBuilder.Entity<ClientUser>().HasMany(u => u.ClientMoneyTransaction1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
            // Because of Restrict, a ClientUser who created or modified a client bank row cannot
            // be deleted until that row is deleted or points to another user. The rule applies
            // separately to each link, so both references must be cleared.
            modelBuilder.Entity<ClientUser>().HasMany(u => u.ClientBank).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.ClientBank1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            // These five dependents carry one reference, ClientUser, rather than a Created and
            // Modified pair, so each has a single line here. Restrict still applies: before a
            // ClientUser can be deleted, its refresh tokens and its branch, module, permission and
            // stock rows have to be removed first.
            modelBuilder.Entity<ClientUser>().HasMany(u => u.ClientUserRefreshToken).WithOne(u => u.ClientUser).OnDelete(DeleteBehavior.Restrict);
            // Together with the next three lines, this binds a per-user collection to the
            // dependent's ClientUser reference. The delete rule is the same as for the refresh
            // tokens above.
            modelBuilder.Entity<ClientUser>().HasMany(u => u.ClientUserClientBranch).WithOne(u => u.ClientUser).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.ClientUserClientModule).WithOne(u => u.ClientUser).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.ClientUserPermission).WithOne(u => u.ClientUser).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.ClientUserClientStock).WithOne(u => u.ClientUser).OnDelete(DeleteBehavior.Restrict);

            // From here to the end, every dependent follows the Created and Modified pattern. Each
            // of these entity types therefore needs exactly two lines, and a dependent with two
            // ClientUser references but only one line here would leave its other reference without
            // a configured pairing.
            modelBuilder.Entity<ClientUser>().HasMany(u => u.ProductCategory).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.ProductCategory1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            // For example, a manufacturer created by user A and last edited by user B holds A in
            // Created and B in Modified. Deleting either user is then refused for as long as that
            // manufacturer row refers to them.
            modelBuilder.Entity<ClientUser>().HasMany(u => u.Manufacturer).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.Manufacturer1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            // Products and the unit and product-unit rows that follow each get their own pair,
            // because each is a separate entity type with its own Created and Modified references.
            modelBuilder.Entity<ClientUser>().HasMany(u => u.Product).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.Product1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.Unit).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.Unit1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.ProductUnit).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.ProductUnit1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            // A purchase invoice and its items are configured separately. An item's Created and
            // Modified users are recorded on the item itself and can differ from those on its
            // invoice.
            modelBuilder.Entity<ClientUser>().HasMany(u => u.PurchaseInvoice).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.PurchaseInvoice1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            // Restrict here is independent of how items relate to their invoice. Even if deleting
            // an invoice removes its items through another relationship, a ClientUser referenced
            // by any item still cannot be deleted while that item exists.
            modelBuilder.Entity<ClientUser>().HasMany(u => u.PurchaseInvoiceItem).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.PurchaseInvoiceItem1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            // Returned purchase invoices and their items repeat the invoice pattern above with
            // their own collections, so a user's returned documents never appear in the
            // PurchaseInvoice collections.
            modelBuilder.Entity<ClientUser>().HasMany(u => u.ReturnedPurchaseInvoice).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.ReturnedPurchaseInvoice1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.ReturnedPurchaseInvoiceItem).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.ReturnedPurchaseInvoiceItem1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            // Stock incoming, outgoing and transfer documents, and the item rows of each, every
            // one get a Created and a Modified pair. A single user can appear in up to twelve
            // collections through these six entity types.
            modelBuilder.Entity<ClientUser>().HasMany(u => u.StockIncoming).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.StockIncoming1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.StockIncomingItem).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.StockIncomingItem1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.StockOutcoming).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.StockOutcoming1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.StockOutcomingItem).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.StockOutcomingItem1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.StockTransfer).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.StockTransfer1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.StockTransferItem).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.StockTransferItem1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            // Stock document classification rows are referenced by the same Created and Modified
            // rule as the stock documents. Deleting a user who only classified documents is
            // blocked just the same.
            modelBuilder.Entity<ClientUser>().HasMany(u => u.StockDocumentClassification).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.StockDocumentClassification1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            // Order requests and their items follow the header-and-item pattern used for invoices
            // and stock documents.
            modelBuilder.Entity<ClientUser>().HasMany(u => u.OrderRequest).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.OrderRequest1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.OrderRequestItem).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.OrderRequestItem1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            // The supplier block covers suppliers, bank checks, companies and money transactions.
            // Each is a separate dependent type with its own pair of collections on ClientUser.
            modelBuilder.Entity<ClientUser>().HasMany(u => u.Supplier).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.Supplier1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.SupplierBankCheck).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.SupplierBankCheck1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.SupplierCompany).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.SupplierCompany1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.SupplierMoneyTransaction).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.SupplierMoneyTransaction1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            // The customer block mirrors the supplier block. It adds refund money transactions as
            // a separate entity type, with their own pair of collections that do not share rows
            // with the customer money transaction collections.
            modelBuilder.Entity<ClientUser>().HasMany(u => u.Customer).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.Customer1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.CustomerMoneyTransaction).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.CustomerMoneyTransaction1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
            // Refund transactions are bound separately from ordinary customer money transactions,
            // so a user who records a refund sees it only in RefundCustomerMoneyTransaction and
            // RefundCustomerMoneyTransaction1.
            modelBuilder.Entity<ClientUser>().HasMany(u => u.RefundCustomerMoneyTransaction).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.RefundCustomerMoneyTransaction1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.CustomerBankCheck).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.CustomerBankCheck1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            // Sellers get only the audit pair here. Any other link between a seller and a
            // ClientUser is not configured in this method.
            modelBuilder.Entity<ClientUser>().HasMany(u => u.Seller).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.Seller1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            // Expense categories and expenses each carry their own Created and Modified
            // references, so a user can appear on an expense without appearing on its category.
            modelBuilder.Entity<ClientUser>().HasMany(u => u.ExpenseCategory).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.ExpenseCategory1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.Expense).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.Expense1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            // Shipment costs and additional costs are two separate dependent types, so each gets
            // its own two lines even though they are grouped together here.
            modelBuilder.Entity<ClientUser>().HasMany(u => u.ShipmentCost).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.ShipmentCost1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.AdditionalCost).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.AdditionalCost1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            // The UPVC lines cover the assay, assay item, assay item product, price list and price
            // list item types, followed by the settings types. Each keeps the same convention: the
            // unsuffixed collection follows Created and the collection ending in 1 follows
            // Modified.
            modelBuilder.Entity<ClientUser>().HasMany(u => u.UPVCAssay).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.UPVCAssay1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.UPVCAssayItem).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.UPVCAssayItem1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.UPVCAssayItemProduct).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.UPVCAssayItemProduct1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            // Here the price list item is configured before its price list, unlike the order in
            // other blocks. Since the statements are independent, this ordering does not change
            // the resulting model.
            modelBuilder.Entity<ClientUser>().HasMany(u => u.UPVCPriceListItem).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.UPVCPriceListItem1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.UPVCPriceList).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.UPVCPriceList1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            // From here to the Securit block, the UPVC settings types (unit, unit color, glass
            // type, unit type) and AsbisarType and SilkType each take a pair of lines.
            modelBuilder.Entity<ClientUser>().HasMany(u => u.UPVCUnit).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.UPVCUnit1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.UPVCUnitColor).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.UPVCUnitColor1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.UPVCGlassType).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.UPVCGlassType1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.UPVCUnitType).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.UPVCUnitType1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            // AsbisarType and SilkType appear among the UPVC settings lines and follow the same
            // pairing and Restrict rule as their neighbours.
            modelBuilder.Entity<ClientUser>().HasMany(u => u.AsbisarType).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.AsbisarType1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.SilkType).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.SilkType1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            // The Securit block starts with its settings types (color, glass type, unit type,
            // unit, accessories stairs) and then moves to its assay and price list types.
            modelBuilder.Entity<ClientUser>().HasMany(u => u.SecuritColor).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.SecuritColor1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.SecuritGlassType).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.SecuritGlassType1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.SecuritUnitType).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.SecuritUnitType1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.SecuritUnit).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.SecuritUnit1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.AccessoriesStairs).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.AccessoriesStairs1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            // Securit assay, assay item and product assay are three distinct dependent types, and
            // each is audited separately. Editing an assay item does not record a Modified user on
            // the assay through this configuration.
            modelBuilder.Entity<ClientUser>().HasMany(u => u.SecuritAssay).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.SecuritAssay1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.SecuritAssayItem).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.SecuritAssayItem1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.SecuritProductAssay).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.SecuritProductAssay1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            // Securit price lists, their items and product price list items follow the same
            // three-level layout as the assays, with one Created and Modified pair for each level.
            modelBuilder.Entity<ClientUser>().HasMany(u => u.SecuritPriceList).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.SecuritPriceList1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.SecuritPriceListItem).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.SecuritPriceListItem1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.SecuritProductPriceListItem).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.SecuritProductPriceListItem1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            // The RS block begins with its settings types: motor type, remote type, unit, unit
            // type and upload type.
            modelBuilder.Entity<ClientUser>().HasMany(u => u.RSMotorType).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.RSMotorType1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.RSRemoteType).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.RSRemoteType1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.RSUnit).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.RSUnit1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.RSUnitType).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.RSUnitType1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.RSUploadType).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.RSUploadType1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            // RS assays and price lists have two levels each, a header and its items. Unlike the
            // Securit and Handler blocks, no product-level type is configured for RS here.
            modelBuilder.Entity<ClientUser>().HasMany(u => u.RSAssay).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.RSAssay1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.RSAssayItem).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.RSAssayItem1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.RSPriceList).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.RSPriceList1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.RSPriceListItem).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.RSPriceListItem1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            // The Handler block has one settings type, HandlerUnit, followed by assay and price
            // list types at three levels, as in the Securit block.
            modelBuilder.Entity<ClientUser>().HasMany(u => u.HandlerUnit).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.HandlerUnit1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.HandlerAssay).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.HandlerAssay1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.HandlerAssayItem).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.HandlerAssayItem1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            // Handler product assays and, below, Handler product price list items get their own
            // pairs, separate from the Handler assay items and price list items.
            modelBuilder.Entity<ClientUser>().HasMany(u => u.HandlerProductAssay).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.HandlerProductAssay1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.HandlerPriceList).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.HandlerPriceList1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>().HasMany(u => u.HandlerPriceListItem).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.HandlerPriceListItem1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            // This is the last type of the Handler block, and it follows the same Restrict rule as
            // every other line.
            modelBuilder.Entity<ClientUser>().HasMany(u => u.HandlerProductPriceListItem).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.HandlerProductPriceListItem1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            // AssayStatus is bound the same way. Deleting a ClientUser who created or last
            // modified any assay status row fails until that row stops referring to the user.
            modelBuilder.Entity<ClientUser>().HasMany(u => u.AssayStatus).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientUser>().HasMany(u => u.AssayStatus1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

        }
    }
}
