/*
 * Configures, through the EF Core fluent API, the one-to-many links from Seller to its UPVC,
 * Handler, RS and Securit assays and to its sales bills. Every link uses Restrict, so deleting a
 * seller that still has any of these rows is refused instead of cascading to them.
 */
using Microsoft.EntityFrameworkCore;
using Model.EldalioSection.HandlerSegment.Assay;
using Model.EldalioSection.RSSegment.Assay;
using Model.EldalioSection.SecuritSegment.Assay;
using Model.EldalioSection.UPVCSegment.Assay;
using Model.SellerSection;
using Model.ShipmentSection;
using Model.StockTransactionSection.Sales;

namespace Model._ModelRelation
{
    static class SellerSectionRelation
    {
        /// <summary>
        /// Takes effect only if it is called while the model is being built, before the model is
        /// finalized.
        /// </summary>
        internal static void Apply(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<Seller>()
    .HasMany(u => u.UPVCAssay)
    .WithOne(u => u.Seller)
    .OnDelete(DeleteBehavior.Restrict);


            // SalesBill.SellerId is a required int, so without Restrict the default for this
            // required link would cascade a seller delete to its bills.
            modelBuilder.Entity<Seller>()
    .HasMany(u => u.SalesBill)
    .WithOne(u => u.Seller)
    .OnDelete(DeleteBehavior.Restrict);


            modelBuilder.Entity<Seller>()
.HasMany(u => u.HandlerAssay)
.WithOne(u => u.Seller)
.OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Seller>()
.HasMany(u => u.RSAssay)
.WithOne(u => u.Seller)
.OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Seller>()
.HasMany(u => u.SecuritAssay)
.WithOne(u => u.Seller)
.OnDelete(DeleteBehavior.Restrict);

        }
    }
}
