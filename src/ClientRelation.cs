/*
 * Declares, on the Entity Framework Core model, the one-to-many links from a client to every set
 * of records it owns, and from a client bank to the checks and lockers tied to it. Apply takes the
 * ModelBuilder and makes one fluent call per link. HasMany names the parent's collection, WithOne
 * names the back-reference on the dependent, and OnDelete(Restrict) forbids deleting the parent
 * while dependents still point to it. The class keeps no state. Apply must run while the model is
 * still being built, and its calls can go in any order, since each configures a separate
 * relationship.
 */
using Microsoft.EntityFrameworkCore;

namespace Model
{
    /// <summary>
    /// Holds no fields, so any model-building code in the assembly can call Apply without creating
    /// an instance.
    /// </summary>
    internal static class ClientRelation
    {
        /// <summary>
        /// Adds configuration only: it reads nothing back and returns nothing. If other model code
        /// configures one of these relationships later with a different delete rule, the later
        /// setting is the one the model keeps, so a change to a delete rule has to agree with any
        /// such code.
        /// </summary>
        internal static void Apply(ModelBuilder modelBuilder)
        {
            // Pairing HasMany with WithOne on the same two navigations makes EF Core build one
            // relationship. Without WithOne(u => u.Client), the Client property on the branch
            // could be mapped as a second, separate link. No foreign key property is named here,
            // so its column comes from EF Core's conventions.
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.ClientBranch).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            // Restrict stops EF Core from cascading or clearing the link. SaveChanges fails if a
            // client is deleted while tracked users still reference it, and the database key is
            // created without a cascading action.
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.ClientUser).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.ClientMoneyTransaction).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.ClientStock).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.ClientLocker).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.ClientModule).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            // ClientBank is a dependent of Client here and also a parent in the three links below,
            // so a client's banks form a second level of dependents.
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.ClientBank).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            // Client has no collection of its configurations, so that link is set from their side.
            modelBuilder.Entity<Model.ClientSection.ClientConfiguration>().HasOne(u => u.Client).WithMany().OnDelete(DeleteBehavior.Restrict);
            // CustomerBankCheck also links to Client directly, further down, so each check has two
            // paths back to the same client. If both paths cascaded, some database providers would
            // reject the schema for multiple cascade paths; Restrict on each side avoids that.
            modelBuilder.Entity<Model.ClientSection.ClientBank>().HasMany(u => u.CustomerBankCheck).WithOne(u => u.ClientBank).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.ClientBank>().HasMany(u => u.SupplierBankCheck).WithOne(u => u.ClientBank).OnDelete(DeleteBehavior.Restrict);
            // ClientLocker has the same two parents, Client (above) and ClientBank, so deleting a
            // client needs an order. Take a client with 2 banks, one of them holding 3 checks and
            // 1 locker: remove the 3 checks and the locker, then the 2 banks, then the client. Any
            // other order fails on a Restrict link.
            modelBuilder.Entity<Model.ClientSection.ClientBank>().HasMany(u => u.ClientLocker).WithOne(u => u.ClientBank).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.ProductCategory).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.Product).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.Manufacturer).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.ProductUnit).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.Unit).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.PurchaseInvoice).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            // Item rows get their own direct link to the client, not only one through their
            // invoice, so a client's items can be filtered by that key alone. It also means header
            // rows and item rows both block the client's deletion.
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.PurchaseInvoiceItem).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.ReturnedPurchaseInvoice).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.ReturnedPurchaseInvoiceItem).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            // Stock documents and their items follow the same header-plus-item pattern as the
            // invoices above, each level tied straight to the client.
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.StockIncoming).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.StockIncomingItem).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.StockOutcoming).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.StockOutcomingItem).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.StockTransfer).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.StockTransferItem).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.StockDocumentClassification).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.OrderRequest).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.OrderRequestItem).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.Supplier).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            // SupplierBankCheck completes the second path noted at the bank links: Client to
            // SupplierBankCheck directly, and Client to ClientBank to SupplierBankCheck.
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.SupplierBankCheck).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.SupplierCompany).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.SupplierMoneyTransaction).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.Customer).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.CustomerMoneyTransaction).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.CustomerBankCheck).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.RefundCustomerMoneyTransaction).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.Seller).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            //Upvc Section
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.UPVCAssay).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            // The UPVC types follow the same one-to-many pattern. Each assay level (assay, item,
            // item product) points at the client directly, so all three levels must be cleared
            // before the client row can go.
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.UPVCAssayItem).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.UPVCAssayItemProduct).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.UPVCUnit).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.UPVCUnitColor).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.UPVCGlassType).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.UPVCUnitType).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.AsbisarType).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.SilkType).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.UPVCPriceList).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.UPVCPriceListItem).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            //Securit Section
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.SecuritColor).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            // The Securit types repeat the pattern. A type added to a section needs both a
            // collection on Client and a Client property on the type, or these lambdas will not
            // compile.
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.SecuritGlassType).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.SecuritUnitType).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.AccessoriesStairs).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.SecuritUnit).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.SecuritAssay).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.SecuritAssayItem).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.SecuritProductAssay).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.SecuritPriceList).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.SecuritPriceListItem).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.SecuritProductPriceListItem).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            //RS Section
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.RSMotorType).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            // Each RS lookup row, such as a remote or upload type, belongs to at most one client
            // through this link, so clients do not share these rows.
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.RSRemoteType).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.RSUnit).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.RSUnitType).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.RSUploadType).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.RSAssay).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.RSAssayItem).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.RSPriceList).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.RSPriceListItem).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            //Handler Section
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.HandlerUnit).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            // The Handler assay and price-list levels mirror the Securit ones, including separate
            // product rows, each with its own client link.
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.HandlerAssay).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.HandlerAssayItem).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.HandlerProductAssay).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.HandlerPriceList).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.HandlerPriceListItem).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.HandlerProductPriceListItem).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            // AssayStatus, Expense and the cost types below sit under the Handler heading but are
            // configured no differently from the other sections.
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.AssayStatus).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.Expense).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.ExpenseCategory).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.ShipmentCost).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
            // A new client-owned type needs its own line here. Without one, EF Core falls back to
            // its conventions, which for a required relationship mean cascade delete instead of
            // Restrict.
            modelBuilder.Entity<Model.ClientSection.Client>().HasMany(u => u.AdditionalCost).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
        }
    }
}
