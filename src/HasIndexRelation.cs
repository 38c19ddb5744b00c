/*
 * Declares unique database indexes on the Entity Framework Core model so that the database itself
 * rejects duplicate rows. The static Apply method takes a ModelBuilder and registers unique
 * indexes entity by entity. Most of them pair an entity's Code with its ClientId, so a code only
 * has to be unique within one client. Others enforce global uniqueness (emails, user names, IPs),
 * stop duplicate rows in link tables, or tie a record to a money transaction one-to-one. Two of
 * them are filtered so that rows holding NULL in the indexed column are left out.
 */
using Microsoft.EntityFrameworkCore;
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
using Model.ClientSection;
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
using Model.TuningSection;

namespace Model
{
    /// <summary>
    /// Groups every unique-index rule in one place, so a new rule goes here and not on the entity
    /// classes.
    /// </summary>
    internal static class HasIndexRelation
    {
        /// <summary>
        /// Adds configuration to the given model only; the database gets the indexes through the
        /// schema or migrations built from that model, so a change here needs a new migration to
        /// take effect.
        /// </summary>
        internal static void Apply(ModelBuilder modelBuilder)
        {
            // Columns follow the anonymous type's order, so Code leads and ClientId comes second.
            // Example: clients 1 and 2 may each have a branch with code "B1", but client 1 cannot
            // have two branches with code "B1".
            modelBuilder.Entity<ClientBranch>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<ClientStock>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            // Allows at most one configuration row of each type per client, so a client's setting
            // for a given type is a single row.
            modelBuilder.Entity<ClientConfiguration>()
                .HasIndex(p => new { p.ClientConfigurationTypeId, p.ClientId })
                .IsUnique();

            // A module can be linked to a given client only once.
            modelBuilder.Entity<ClientModule>()
                .HasIndex(p => new { p.ModuleId, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<ClientLocker>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<ClientMoneyTransaction>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<ClientBank>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            // Email and UserName get separate indexes, so each is unique across all client users
            // on its own. A single composite index would only reject a repeated email-and-username
            // pair.
            modelBuilder.Entity<ClientUser>()
                .HasIndex(p => new { p.Email })
                .IsUnique();

            modelBuilder.Entity<ClientUser>()
                .HasIndex(p => new { p.UserName })
                .IsUnique();

            // The user-to-branch link table, and the stock and locker ones after it, may hold each
            // pairing only once.
            modelBuilder.Entity<ClientUserClientBranch>()
                .HasIndex(p => new { p.ClientUserId, p.ClientBranchId })
                .IsUnique();

            modelBuilder.Entity<ClientUserClientStock>()
                .HasIndex(p => new { p.ClientUserId, p.ClientStockId })
                .IsUnique();

            modelBuilder.Entity<ClientUserClientLocker>()
                .HasIndex(p => new { p.ClientUserId, p.ClientLockerId })
                .IsUnique();

            // A user holds each part-type permission at most once.
            modelBuilder.Entity<ClientUserPermission>()
                .HasIndex(p => new { p.ClientUserId, p.PartTypePermissionTypeId })
                .IsUnique();

            // Managers follow the same rule as client users: email and user name are each unique
            // across the whole table.
            modelBuilder.Entity<Manger>()
                .HasIndex(p => new { p.Email })
                .IsUnique();

            modelBuilder.Entity<Manger>()
                .HasIndex(p => new { p.UserName })
                .IsUnique();

            modelBuilder.Entity<Product>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            // The filter leaves rows without a barcode out of the index, so many products of one
            // client may lack a barcode, while two products of client 5 with the same barcode are
            // rejected. The filter is raw SQL built from the property name, so it depends on the
            // column being named exactly like the property.
            modelBuilder.Entity<Product>()
                .HasIndex(p => new { p.BarCode, p.ClientId })
                .HasFilter($"{nameof(Product.BarCode)} IS NOT NULL")
                .IsUnique();

            modelBuilder.Entity<ProductCategory>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<ProductUnit>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<Unit>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            // Item codes are unique per client, not per invoice, because the invoice id is not
            // part of the key. Two invoices of the same client therefore cannot both have an item
            // with the same code. The same holds for the stock, transfer and order item entities
            // below.
            modelBuilder.Entity<PurchaseInvoice>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<PurchaseInvoiceItem>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<StockIncoming>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<StockIncomingItem>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<StockOutcoming>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<StockOutcomingItem>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<StockTransfer>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<StockTransferItem>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<OrderRequest>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<OrderRequestItem>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            // Stock document classifications use the same per-client code rule as the documents
            // above.
            modelBuilder.Entity<StockDocumentClassification>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            // Suppliers and their checks, companies and money transactions each keep their own
            // code series per client.
            modelBuilder.Entity<Supplier>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<SupplierBankCheck>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<SupplierCompany>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<SupplierMoneyTransaction>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            // Links each client money transaction to at most one supplier money transaction, which
            // makes the relation one-to-one from the transaction's side.
            modelBuilder.Entity<SupplierMoneyTransaction>()
                .HasIndex(p => p.ClientMoneyTransactionId)
                .IsUnique();

            // Has no ClientId, so each part-type and permission-type pair can exist only once in
            // the whole table.
            modelBuilder.Entity<PartTypePermissionType>()
                .HasIndex(p => new { p.PartTypeId, p.PermissionTypeId })
                .IsUnique();

            // Each IP address can appear in only one row, whatever client it relates to.
            modelBuilder.Entity<IPInfo>()
                .HasIndex(p => p.IP)
                .IsUnique();

            // The handler segment's assays, price lists, their items and its units each keep a
            // per-client code series.
            modelBuilder.Entity<HandlerAssay>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<HandlerAssayItem>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<HandlerPriceList>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<HandlerPriceListItem>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<HandlerUnit>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            // The RS segment's assays, price lists, items and lookup types (motor, remote, unit,
            // upload) follow the same per-client code rule.
            modelBuilder.Entity<RSAssay>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<RSAssayItem>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<RSPriceList>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<RSPriceListItem>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<RSMotorType>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<RSRemoteType>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<RSUnit>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<RSUnitType>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<RSUploadType>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            // The Securit segment's assays, price lists, items, colors, glass types and units use
            // per-client codes, and so does the stairs accessory entity listed with them.
            modelBuilder.Entity<SecuritAssay>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<SecuritAssayItem>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<SecuritPriceList>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<SecuritPriceListItem>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<SecuritColor>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<SecuritGlassType>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<SecuritUnit>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<SecuritUnitType>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<AccessoriesStairs>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            // Assay item products are indexed on their own, so their codes are unique across the
            // whole client, not only within one assay item.
            modelBuilder.Entity<UPVCAssay>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<UPVCAssayItem>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<UPVCAssayItemProduct>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<UPVCPriceList>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<UPVCPriceListItem>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            // The UPVC lookup types (asbisar, silk, glass, unit, unit color, unit type) each keep
            // their own code series per client.
            modelBuilder.Entity<AsbisarType>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<SilkType>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<UPVCGlassType>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<UPVCUnit>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<UPVCUnitColor>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<UPVCUnitType>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            // Customers and customer money transactions get per-client codes.
            modelBuilder.Entity<Customer>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<CustomerMoneyTransaction>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            // The Visa and Cash columns each have their own index, so each is unique within its
            // own column only. The same transaction id could still appear as Visa on one row and
            // as Cash on another, because nothing checks across the two columns.
            modelBuilder.Entity<CustomerMoneyTransaction>()
                .HasIndex(p => p.VisaClientMoneyTransactionId)
                .IsUnique();

            modelBuilder.Entity<CustomerMoneyTransaction>()
                .HasIndex(p => p.CashClientMoneyTransactionId)
                .IsUnique();

            // A client money transaction can back at most one customer refund.
            modelBuilder.Entity<RefundCustomerMoneyTransaction>()
                .HasIndex(p => p.ClientMoneyTransactionId)
                .IsUnique();

            modelBuilder.Entity<RefundCustomerMoneyTransaction>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            // Customer bank checks use per-client codes, and the two indexes after this one tie
            // each check to its money transactions one-to-one.
            modelBuilder.Entity<CustomerBankCheck>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<CustomerBankCheck>()
                .HasIndex(p => p.ClientMoneyTransactionId)
                .IsUnique();

            // The filter lets any number of checks have no collection transaction yet. Once the
            // column is set, a collection transaction can belong to only one check. Like the
            // barcode filter, the SQL relies on the column name matching the property name.
            modelBuilder.Entity<CustomerBankCheck>()
                .HasIndex(p => p.CollectionClientMoneyTransactionId)
                .HasFilter($"{nameof(CustomerBankCheck.CollectionClientMoneyTransactionId)} IS NOT NULL")
                .IsUnique();

            // Sellers keep a per-client code series.
            modelBuilder.Entity<Seller>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            // Expenses keep a per-client code series.
            modelBuilder.Entity<Expense>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            // Each client money transaction pays for at most one expense.
            modelBuilder.Entity<Expense>()
                .HasIndex(p => p.ClientMoneyTransactionId)
                .IsUnique();

            // Shipment costs use the same per-client code rule as most entities above.
            modelBuilder.Entity<ShipmentCost>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();
        }
    }
}
