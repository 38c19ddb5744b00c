/*
 * Configures the Entity Framework Core relationships around products, product units, categories,
 * manufacturers and price types, each as a one-to-many link from a principal's collection
 * navigation to a dependent's reference navigation. Apply is the only entry point and only records
 * configuration on the builder it is given, so it has an effect only while the model is being
 * built. Every relationship here uses Restrict, so a principal cannot be deleted while any
 * dependent still refers to it; dependents must be removed or repointed first.
 */
using Microsoft.EntityFrameworkCore;
using Model.EldalioSection.HandlerSegment.Assay;
using Model.EldalioSection.HandlerSegment.PriceList;
using Model.EldalioSection.SecuritSegment.Assay;
using Model.EldalioSection.SecuritSegment.PriceList;
using Model.EldalioSection.UPVCSegment.Assay;
using Model.EldalioSection.UPVCSegment.PriceList;
using Model.CustomerSection;
using Model.ProductSection;
using Model.StockTransactionSection;
using Model.StockTransactionSection.Invoice;
using Model.StockTransactionSection.Sales;
namespace Model;

/// <summary>
/// Holds no state; Apply can run against any ModelBuilder.
/// </summary>
internal static class ProductRelation
{
    /// <summary>
    /// Each statement adds one relationship, and the order of the statements does not change the
    /// resulting model. Adding a new product-linked item type usually means adding a Product pair
    /// and a ProductUnit pair like those below.
    /// </summary>
    internal static void Apply(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<ProductCategory>()
        .HasMany(u => u.Product)
        .WithOne(u => u.ProductCategory)
        .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Manufacturer>()
           .HasMany(u => u.Product)
           .WithOne(u => u.Manufacturer)
           .OnDelete(DeleteBehavior.Restrict);

        // Makes categories a tree through a self-reference. With Restrict, a parent category whose
        // Children list is not empty cannot be deleted until its children are deleted or moved
        // under another parent.
        modelBuilder.Entity<ProductCategory>()
           .HasMany(u => u.Children)
           .WithOne(u => u.ProductCategoryParent)
           .OnDelete(DeleteBehavior.Restrict);

        // Unit and Product are both principals of ProductUnit, so each ProductUnit ties one
        // product to one unit. Neither the unit nor the product can be deleted while such a row
        // exists.
        modelBuilder.Entity<Unit>()
              .HasMany(u => u.ProductUnit)
              .WithOne(u => u.Unit)
              .OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<Product>()
           .HasMany(u => u.ProductUnit)
           .WithOne(u => u.Product)
           .OnDelete(DeleteBehavior.Restrict);

        // From here on, most dependent item types get two independent foreign keys, one to Product
        // and one to ProductUnit. The configuration does not require the chosen unit row to belong
        // to the same product.
        modelBuilder.Entity<Product>()
             .HasMany(u => u.UPVCAssayItemProduct)
             .WithOne(u => u.Product)
             .OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ProductUnit>()
           .HasMany(u => u.UPVCAssayItemProduct)
           .WithOne(u => u.ProductUnit)
           .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Product>()
            .HasMany(u => u.PurchaseInvoiceItem)
            .WithOne(u => u.Product)
            .OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ProductUnit>()
           .HasMany(u => u.PurchaseInvoiceItem)
           .WithOne(u => u.ProductUnit)
           .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Product>()
           .HasMany(u => u.OrderRequestItem)
           .WithOne(u => u.Product)
           .OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ProductUnit>()
           .HasMany(u => u.OrderRequestItem)
           .WithOne(u => u.ProductUnit)
           .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Product>()
          .HasMany(u => u.StockIncomingItem)
          .WithOne(u => u.Product)
          .OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ProductUnit>()
          .HasMany(u => u.StockIncomingItem)
          .WithOne(u => u.ProductUnit)
          .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Product>()
          .HasMany(u => u.StockOutcomingItem)
          .WithOne(u => u.Product)
          .OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ProductUnit>()
          .HasMany(u => u.StockOutcomingItem)
          .WithOne(u => u.ProductUnit)
          .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Product>()
         .HasMany(u => u.StockTransferItem)
         .WithOne(u => u.Product)
         .OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ProductUnit>()
          .HasMany(u => u.StockTransferItem)
          .WithOne(u => u.ProductUnit)
          .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Product>()
         .HasMany(u => u.UPVCPriceListItem)
         .WithOne(u => u.Product)
         .OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ProductUnit>()
          .HasMany(u => u.UPVCPriceListItem)
          .WithOne(u => u.ProductUnit)
          .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Product>()
         .HasMany(u => u.SalesBillItem)
         .WithOne(u => u.Product)
         .OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ProductUnit>()
          .HasMany(u => u.SalesBillItem)
          .WithOne(u => u.ProductUnit)
          .OnDelete(DeleteBehavior.Restrict);

        // ProductPrice has three principals (price type, product unit and product). Deleting any
        // one of them is blocked while a price row still refers to it.
        modelBuilder.Entity<ProductPriceType>()
            .HasMany(u => u.ProductPrice)
            .WithOne(u => u.ProductPriceType)
            .OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ProductUnit>()
          .HasMany(u => u.ProductPrice)
          .WithOne(u => u.ProductUnit)
          .OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<Product>()
         .HasMany(u => u.ProductPrice)
         .WithOne(u => u.Product)
         .OnDelete(DeleteBehavior.Restrict);

        // A price type used by a sales bill or assigned to a customer also cannot be deleted, so
        // removing a price type first needs its prices, bills and customer assignments cleared.
        modelBuilder.Entity<ProductPriceType>()
          .HasMany(u => u.SalesBill)
          .WithOne(u => u.ProductPriceType)
          .OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ProductPriceType>()
      .HasMany(u => u.CustomerProductPriceType)
      .WithOne(u => u.ProductPriceType)
      .OnDelete(DeleteBehavior.Restrict);

        // This is a second link between products and UPVC assay data. The dependent's navigation
        // is named Glass rather than Product, and pairing the navigations explicitly keeps it
        // separate from the UPVCAssayItemProduct relationship above.
        modelBuilder.Entity<Product>()
            .HasMany(u => u.UPVCAssayItem)
            .WithOne(u => u.Glass)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Product>()
           .HasMany(u => u.SecuritProductPriceListItem)
           .WithOne(u => u.Product)
           .OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ProductUnit>()
          .HasMany(u => u.SecuritProductPriceListItem)
          .WithOne(u => u.ProductUnit)
          .OnDelete(DeleteBehavior.Restrict);

        // Security and handle assays link to both a product and a product unit.
        modelBuilder.Entity<Product>()
         .HasMany(u => u.SecuritProductAssay)
         .WithOne(u => u.Product)
         .OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ProductUnit>()
         .HasMany(u => u.SecuritProductAssay)
         .WithOne(u => u.ProductUnit)
         .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Product>()
         .HasMany(u => u.HandlerProductPriceListItem)
         .WithOne(u => u.Product)
         .OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ProductUnit>()
          .HasMany(u => u.HandlerProductPriceListItem)
          .WithOne(u => u.ProductUnit)
          .OnDelete(DeleteBehavior.Restrict);

        // The two handler assay statements run in the reverse order of the security ones, which
        // has no effect, because each relationship is configured on its own.
        modelBuilder.Entity<ProductUnit>()
        .HasMany(u => u.HandlerProductAssay)
        .WithOne(u => u.ProductUnit)
        .OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<Product>()
        .HasMany(u => u.HandlerProductAssay)
        .WithOne(u => u.Product)
        .OnDelete(DeleteBehavior.Restrict);

        // Client has no collections of prices or price types, so their tenant link is set here.
        modelBuilder.Entity<ProductPrice>()
        .HasOne(u => u.Client)
        .WithMany()
        .OnDelete(DeleteBehavior.Restrict);
        // As with prices, WithMany() is called with no argument, so Client gets no inverse
        // collection. While any price type still refers to a client, that client cannot be
        // deleted.
        modelBuilder.Entity<ProductPriceType>()
        .HasOne(u => u.Client)
        .WithMany()
        .OnDelete(DeleteBehavior.Restrict);
    }

}
