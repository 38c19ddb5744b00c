using Microsoft.EntityFrameworkCore;
using Model.CustomerSection;
using Model.StockTransactionSection.Sales;
using Model.SupplierSection;

namespace Model;

internal static class CustomerSectionRelation
{
    /// <summary>
    /// Customers, their money transactions, refunds and cheques stay while sales rows, returns,
    /// suppliers or supplier transactions still point to them.
    /// </summary>
    internal static void Apply(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<SalesBill>()
            .HasOne(u => u.Customer)
            .WithMany()
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<SalesBillPayment>()
            .HasOne(u => u.CustomerMoneyTransaction)
            .WithMany()
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ReturnedSalesBill>()
            .HasMany(u => u.RefundCustomerMoneyTransaction)
            .WithOne(u => u.ReturnedSalesBill)
            .OnDelete(DeleteBehavior.Restrict);

        // A customer cheque can be passed on to a supplier and recorded in the supplier's ledger.
        modelBuilder.Entity<Supplier>()
            .HasMany(u => u.CustomerBankCheck)
            .WithOne(u => u.Supplier)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<SupplierMoneyTransaction>()
            .HasOne(u => u.CustomerBankCheck)
            .WithMany()
            .OnDelete(DeleteBehavior.Restrict);
    }
}
