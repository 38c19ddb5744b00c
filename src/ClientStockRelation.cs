/*
 * Configures the Entity Framework Core relationships between ClientStock and ten dependent
 * collections, including user links, invoices, bills, assays, stock movements and transfers. Each
 * relationship is one-to-many with a navigation back to ClientStock, and each uses
 * DeleteBehavior.Restrict, so deleting a stock that still has related rows fails instead of
 * cascading.
 */
using Microsoft.EntityFrameworkCore;
using Model.EldalioSection.HandlerSegment.Assay;
using Model.EldalioSection.SecuritSegment.Assay;
using Model.EldalioSection.UPVCSegment.Assay;
using Model.ClientSection;
using Model.ClientUserSection;
using Model.StockTransactionSection;
using Model.StockTransactionSection.Invoice;
using Model.StockTransactionSection.Sales;

namespace Model;

internal static class ClientStockRelation
{
    /// <summary>
    /// Adds its configuration to the ModelBuilder passed in, so it has to be called while the model
    /// is being built, before the model is finalized.
    /// </summary>
    internal static void Apply(ModelBuilder modelBuilder)
    {
        // Each call pairs the collection with its inverse reference so that EF maps a single
        // relationship rather than two separate ones.
        modelBuilder.Entity<ClientStock>()
           .HasMany(u => u.ClientUserClientStock)
           .WithOne(u => u.ClientStock)
           .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ClientStock>()
          .HasMany(u => u.PurchaseInvoice)
          .WithOne(u => u.ClientStock)
          .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ClientStock>()
            .HasMany(u => u.SalesBill)
            .WithOne(u => u.ClientStock)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ClientStock>()
           .HasMany(u => u.UPVCAssay)
           .WithOne(u => u.ClientStock)
           .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ClientStock>()
            .HasMany(u => u.HandlerAssay)
            .WithOne(u => u.ClientStock)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ClientStock>()
          .HasMany(u => u.SecuritAssay)
          .WithOne(u => u.ClientStock)
          .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ClientStock>()
         .HasMany(u => u.StockIncoming)
         .WithOne(u => u.ClientStock)
         .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ClientStock>()
          .HasMany(u => u.StockOutcoming)
          .WithOne(u => u.ClientStock)
          .OnDelete(DeleteBehavior.Restrict);

        // Transfers point to ClientStock twice, through FromClientStock and ToClientStock, so each
        // side is configured separately and gets its own foreign key.
        modelBuilder.Entity<ClientStock>()
            .HasMany(u => u.StockTransferFrom)
            .WithOne(u => u.FromClientStock)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ClientStock>()
            .HasMany(u => u.StockTransferTo)
            .WithOne(u => u.ToClientStock)
            .OnDelete(DeleteBehavior.Restrict);
    }
}
