/*
 * Configures the links that keep a supplier, or the supplier company above it, in use. Invoices,
 * cheques, money transactions and the four segment price lists all point to Supplier with
 * Restrict. The two one-way links at the end also tie supplier money transactions to purchase
 * invoices and to their returns.
 */
using Microsoft.EntityFrameworkCore;
using Model.EldalioSection.HandlerSegment.PriceList;
using Model.EldalioSection.RSSegment.PriceList;
using Model.EldalioSection.SecuritSegment.PriceList;
using Model.EldalioSection.UPVCSegment.PriceList;
using Model.SupplierSection;

namespace Model;

internal static class SupplierRelation
{
    /// <summary>
    /// A supplier or supplier company cannot be deleted while its invoices, cheques, money
    /// transactions, price lists or contact persons remain.
    /// </summary>
    internal static void Apply(ModelBuilder modelBuilder)
    {
        // A company's suppliers have to be moved or deleted before the company can be removed.
        modelBuilder.Entity<SupplierCompany>()
            .HasMany(u => u.Supplier)
            .WithOne(u => u.SupplierCompany)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Supplier>()
            .HasMany(u => u.PurchaseInvoice)
            .WithOne(u => u.Supplier)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Supplier>()
            .HasMany(u => u.SupplierBankCheck)
            .WithOne(u => u.Supplier)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Supplier>()
            .HasMany(u => u.SupplierMoneyTransaction)
            .WithOne(u => u.Supplier)
            .OnDelete(DeleteBehavior.Restrict);

        // The price lists hold a nullable SupplierId. A list without a supplier blocks nothing,
        // but a set one blocks deletion of that supplier.
        modelBuilder.Entity<Supplier>()
            .HasMany(u => u.UPVCPriceList)
            .WithOne(u => u.Supplier)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Supplier>()
            .HasMany(u => u.SecuritPriceList)
            .WithOne(u => u.Supplier)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Supplier>()
            .HasMany(u => u.RSPriceList)
            .WithOne(u => u.Supplier)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Supplier>()
            .HasMany(u => u.HandlerPriceList)
            .WithOne(u => u.Supplier)
            .OnDelete(DeleteBehavior.Restrict);

        // WithMany() gives PurchaseInvoice no collection of transactions. The invoice still cannot
        // be deleted while a transaction names it.
        modelBuilder.Entity<SupplierMoneyTransaction>()
            .HasOne(u => u.PurchaseInvoice)
            .WithMany()
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<SupplierMoneyTransaction>()
            .HasOne(u => u.ReturnedPurchaseInvoice)
            .WithMany()
            .OnDelete(DeleteBehavior.Restrict);
    }
}
