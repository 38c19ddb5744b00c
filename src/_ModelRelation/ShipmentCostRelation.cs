/*
 * Sets Restrict delete on the links from ShipmentCost to UPVC assays and sales bills, and from
 * AdditionalCost to UPVC assays. A cost row that is still in use therefore cannot be removed.
 */
using Microsoft.EntityFrameworkCore;
using Model.EldalioSection.UPVCSegment.Assay;
using Model.ShipmentSection;
using Model.StockTransactionSection.Sales;

namespace Model._ModelRelation
{
    static class ShipmentCostRelation
    {
        internal static void Apply(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<ShipmentCost>()
        .HasMany(u => u.UPVCAssay)
        .WithOne(u => u.ShipmentCost)
        .OnDelete(DeleteBehavior.Restrict);

            // SalesBill.ShipmentCostId is nullable, but with Restrict, removing the cost does not
            // clear that key.
            modelBuilder.Entity<ShipmentCost>()
   .HasMany(u => u.SalesBill)
   .WithOne(u => u.ShipmentCost)
   .OnDelete(DeleteBehavior.Restrict);


            modelBuilder.Entity<AdditionalCost>()
       .HasMany(u => u.UPVCAssay)
       .WithOne(u => u.AdditionalCost)
       .OnDelete(DeleteBehavior.Restrict);
        }
    }
}
