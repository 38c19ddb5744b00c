/*
 * Configures the header-to-line and document-to-return links of purchase, order, stock and sales
 * documents, every one Restrict. Rows therefore have to be deleted from the bottom up: return
 * lines first, then returns, lines and payments, then the header. Apply only adds configuration to
 * the ModelBuilder it receives. The last group gives the sales documents one-way links to Client
 * and ClientBranch, which is why a client with sales refuses deletion in the example run.
 */
using Microsoft.EntityFrameworkCore;
using Model.StockTransactionSection;
using Model.StockTransactionSection.Invoice;
using Model.StockTransactionSection.Sales;

namespace Model;

internal static class StockTransactionSectionRelation
{
    /// <summary>
    /// Documents and their lines: a header cannot be deleted while it has lines, returns or payments,
    /// and a line cannot be deleted while a return line points to it.
    /// </summary>
    internal static void Apply(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<PurchaseInvoice>()
            .HasMany(u => u.PurchaseInvoiceItem)
            .WithOne(u => u.PurchaseInvoice)
            .OnDelete(DeleteBehavior.Restrict);

        // A returned invoice names the invoice it reverses, so an invoice stays as long as it has
        // any return.
        modelBuilder.Entity<PurchaseInvoice>()
            .HasMany(u => u.ReturnedPurchaseInvoice)
            .WithOne(u => u.PurchaseInvoice)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ReturnedPurchaseInvoice>()
            .HasMany(u => u.ReturnedPurchaseInvoiceItem)
            .WithOne(u => u.ReturnedPurchaseInvoice)
            .OnDelete(DeleteBehavior.Restrict);

        // Each return line has two parents: its return and the purchased line it takes back. Both
        // links are Restrict, so neither parent can be deleted first.
        modelBuilder.Entity<PurchaseInvoiceItem>()
            .HasMany(u => u.ReturnedPurchaseInvoiceItem)
            .WithOne(u => u.PurchaseInvoiceItem)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<OrderRequest>()
            .HasMany(u => u.OrderRequestItem)
            .WithOne(u => u.OrderRequest)
            .OnDelete(DeleteBehavior.Restrict);

        // Incoming, outgoing and transfer documents each own their items the same way.
        modelBuilder.Entity<StockIncoming>()
            .HasMany(u => u.StockIncomingItem)
            .WithOne(u => u.StockIncoming)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<StockOutcoming>()
            .HasMany(u => u.StockOutcomingItem)
            .WithOne(u => u.StockOutcoming)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<StockTransfer>()
            .HasMany(u => u.StockTransferItem)
            .WithOne(u => u.StockTransfer)
            .OnDelete(DeleteBehavior.Restrict);

        // Classifications sit above incoming and outgoing documents, and classification types sit
        // above classifications. A type whose classification is still used by a document therefore
        // cannot be removed.
        modelBuilder.Entity<StockDocumentClassification>()
            .HasMany(u => u.StockIncoming)
            .WithOne(u => u.StockDocumentClassification)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<StockDocumentClassification>()
            .HasMany(u => u.StockOutcoming)
            .WithOne(u => u.StockDocumentClassification)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<StockDocumentClassificationType>()
            .HasMany(u => u.StockDocumentClassification)
            .WithOne(u => u.StockDocumentClassificationType)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<SalesBill>()
            .HasMany(u => u.SalesBillItem)
            .WithOne(u => u.SalesBill)
            .OnDelete(DeleteBehavior.Restrict);

        // Payments block deletion the same way lines do: a bill with any payment cannot be
        // deleted.
        modelBuilder.Entity<SalesBill>()
            .HasMany(u => u.SalesBillPayment)
            .WithOne(u => u.SalesBill)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<SalesBill>()
            .HasMany(u => u.ReturnedSalesBill)
            .WithOne(u => u.SalesBill)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ReturnedSalesBill>()
            .HasMany(u => u.ReturnedSalesBillItem)
            .WithOne(u => u.ReturnedSalesBill)
            .OnDelete(DeleteBehavior.Restrict);

        // As on the purchase side, a sold line cannot be deleted once a return line points to it.
        modelBuilder.Entity<SalesBillItem>()
            .HasMany(u => u.ReturnedSalesBillItem)
            .WithOne(u => u.SalesBillItem)
            .OnDelete(DeleteBehavior.Restrict);

        // Client has no collections of the sales documents, so their tenant and branch links are set here.
        modelBuilder.Entity<SalesBill>()
            .HasOne(u => u.Client)
            .WithMany()
            .OnDelete(DeleteBehavior.Restrict);

        // WithMany() with no argument makes the link one-way: a bill knows its branch, but the
        // branch keeps no list of bills.
        modelBuilder.Entity<SalesBill>()
            .HasOne(u => u.ClientBranch)
            .WithMany()
            .OnDelete(DeleteBehavior.Restrict);

        // Every sales row carries its own Client link. In the example, the saved bill and its
        // single item each keep the client from being deleted.
        modelBuilder.Entity<SalesBillItem>()
            .HasOne(u => u.Client)
            .WithMany()
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<SalesBillPayment>()
            .HasOne(u => u.Client)
            .WithMany()
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ReturnedSalesBill>()
            .HasOne(u => u.Client)
            .WithMany()
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ReturnedSalesBillItem>()
            .HasOne(u => u.Client)
            .WithMany()
            .OnDelete(DeleteBehavior.Restrict);
    }
}
