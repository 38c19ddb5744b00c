/*
 * Configures, during model building, every one-to-many link from a ClientBranch to the rows
 * recorded under it, each with DeleteBehavior.Restrict. Apply only adds configuration to the
 * ModelBuilder it receives. Each block names a collection on ClientBranch and the ClientBranch
 * navigation on the dependent, so both properties must keep existing. Sales documents are not
 * listed here; their branch link is set in StockTransactionSectionRelation.
 */
using Microsoft.EntityFrameworkCore;
using Model.ClientSection;
using Model.ClientUserSection;
using Model.CustomerSection;
using Model.EldalioSection.HandlerSegment.Assay;
using Model.EldalioSection.RSSegment.Assay;
using Model.EldalioSection.SecuritSegment.Assay;
using Model.EldalioSection.UPVCSegment.Assay;
using Model.ExpenseSection;
using Model.StockTransactionSection;
using Model.StockTransactionSection.Invoice;
using Model.SupplierSection;

namespace Model;

internal static class ClientBranchRelation
{
    /// <summary>
    /// Rows issued by a branch keep it in use: every link below is Restrict, so a branch cannot be
    /// deleted while any of them still points to it (branches are soft-deleted instead).
    /// </summary>
    internal static void Apply(ModelBuilder modelBuilder)
    {
        // With Restrict, EF neither cascades the delete nor clears the foreign key, and the
        // database refuses to delete a branch while a user link still names it.
        modelBuilder.Entity<ClientBranch>()
            .HasMany(u => u.ClientUserClientBranch)
            .WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);

        // Stocks and lockers are held the same way, so a branch that has a stock or a locker
        // cannot be deleted.
        modelBuilder.Entity<ClientBranch>()
            .HasMany(u => u.ClientStock)
            .WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ClientBranch>()
            .HasMany(u => u.ClientLocker)
            .WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);

        // Client, supplier and customer money transactions, and the refund transactions further
        // down, each hold their own ClientBranch link, so each needs a block of its own.
        modelBuilder.Entity<ClientBranch>()
            .HasMany(u => u.ClientMoneyTransaction)
            .WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ClientBranch>()
            .HasMany(u => u.SupplierMoneyTransaction)
            .WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);

        // Purchase invoices appear here, but sales bills do not, because ClientBranch has no
        // collection of them.
        modelBuilder.Entity<ClientBranch>()
            .HasMany(u => u.PurchaseInvoice)
            .WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ClientBranch>()
            .HasMany(u => u.OrderRequest)
            .WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);

        // The four assay types inherit their ClientBranch navigation from
        // BasicClientUserBranchTable rather than declaring it, and WithOne names that inherited
        // navigation.
        modelBuilder.Entity<ClientBranch>()
            .HasMany(u => u.UPVCAssay)
            .WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ClientBranch>()
            .HasMany(u => u.CustomerMoneyTransaction)
            .WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ClientBranch>()
            .HasMany(u => u.SecuritAssay)
            .WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ClientBranch>()
            .HasMany(u => u.RSAssay)
            .WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ClientBranch>()
            .HasMany(u => u.HandlerAssay)
            .WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ClientBranch>()
            .HasMany(u => u.Expense)
            .WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ClientBranch>()
            .HasMany(u => u.RefundCustomerMoneyTransaction)
            .WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);

        // Cheques close the list. A new branch-owned type needs a matching block here, or EF's
        // default delete behaviour applies to its link.
        modelBuilder.Entity<ClientBranch>()
            .HasMany(u => u.CustomerBankCheck)
            .WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ClientBranch>()
            .HasMany(u => u.SupplierBankCheck)
            .WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);
    }
}
