using Microsoft.EntityFrameworkCore;
using Model.ClientSection;
using Model.CustomerSection;
using Model.ExpenseSection;
using Model.SupplierSection;

namespace Model;

internal static class ClientMoneyTransactionRelation
{
    /// <summary>
    /// Supplier, customer and expense rows point at the client money transactions that record them.
    /// Restrict keeps a transaction while any of them still does.
    /// </summary>
    internal static void Apply(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<SupplierBankCheck>()
            .HasOne(u => u.ClientMoneyTransaction)
            .WithMany()
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<SupplierMoneyTransaction>()
            .HasOne(u => u.ClientMoneyTransaction)
            .WithMany()
            .OnDelete(DeleteBehavior.Restrict);

        // The cash and visa sides of a customer transaction each take their own ledger entry.
        modelBuilder.Entity<CustomerMoneyTransaction>()
            .HasOne<ClientMoneyTransaction>()
            .WithMany()
            .HasForeignKey(u => u.VisaClientMoneyTransactionId)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<CustomerMoneyTransaction>()
            .HasOne<ClientMoneyTransaction>()
            .WithMany()
            .HasForeignKey(u => u.CashClientMoneyTransactionId)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<RefundCustomerMoneyTransaction>()
            .HasOne<ClientMoneyTransaction>()
            .WithMany()
            .HasForeignKey(u => u.ClientMoneyTransactionId)
            .OnDelete(DeleteBehavior.Restrict);

        // A cheque has the entry it was received with and, once collected, the entry of its collection.
        modelBuilder.Entity<CustomerBankCheck>()
            .HasOne<ClientMoneyTransaction>()
            .WithMany()
            .HasForeignKey(u => u.ClientMoneyTransactionId)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<CustomerBankCheck>()
            .HasOne<ClientMoneyTransaction>()
            .WithMany()
            .HasForeignKey(u => u.CollectionClientMoneyTransactionId)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Expense>()
            .HasOne<ClientMoneyTransaction>()
            .WithMany()
            .HasForeignKey(u => u.ClientMoneyTransactionId)
            .OnDelete(DeleteBehavior.Restrict);
    }
}
