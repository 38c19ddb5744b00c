/*
 * Declares the foreign-key relationships among the assay, price list and lookup tables of four
 * segments for Entity Framework Core. Apply receives the ModelBuilder. Each block pairs a
 * principal's collection navigation with the reference navigation back on the dependent type,
 * which forms one one-to-many relationship. Every relationship uses DeleteBehavior.Restrict, so
 * deleting a principal never cascades to its dependents or nulls their keys, and rows must be
 * removed from the leaves upward. A final group ties one shared AssayStatus table to the assay of
 * each segment.
 */
using Microsoft.EntityFrameworkCore;
using Model.EldalioSection;
using Model.EldalioSection.HandlerSegment.Assay;
using Model.EldalioSection.HandlerSegment.HandlerSettings;
using Model.EldalioSection.HandlerSegment.PriceList;
using Model.EldalioSection.RSSegment.Assay;
using Model.EldalioSection.RSSegment.PriceList;
using Model.EldalioSection.RSSegment.RSSettings;
using Model.EldalioSection.SecuritSegment.Assay;
using Model.EldalioSection.SecuritSegment.PriceList;
using Model.EldalioSection.SecuritSegment.SecuritSettings;
using Model.EldalioSection.UPVCSegment.Assay;
using Model.EldalioSection.UPVCSegment.PriceList;
using Model.EldalioSection.UPVCSegment.UPVCSettings;

namespace Model;

/// <summary>
/// روابط جداول این قسمت
/// </summary>
internal static class EldalioSectionRelation
{
    /// <summary>
    /// روابط جداول این قسمت
    /// </summary>
    internal static void Apply(ModelBuilder modelBuilder)
    {
        //روابط جداول یوپاسیچ

        modelBuilder.Entity<UPVCAssay>()
            .HasMany(u => u.UPVCAssayItem)
            .WithOne(u => u.UPVCAssay)
            .OnDelete(DeleteBehavior.Restrict);

        // UPVCAssayItemProduct depends on a UPVCAssay here and on a UPVCAssayItem further down.
        // Each product row therefore carries two foreign keys and blocks deletion of either
        // parent.
        modelBuilder.Entity<UPVCAssay>()
            .HasMany(u => u.UPVCAssayItemProduct)
            .WithOne(u => u.UPVCAssay)
            .OnDelete(DeleteBehavior.Restrict);

        // UPVCUnit has two collections of UPVCAssayItem. Naming both navigations on each side
        // pairs UPVCAssayItem with UPVCUnit, and UPVCAssayItem1 with UPVCHaliq in the next block.
        // EF Core then maps two separate foreign keys instead of failing to choose between
        // ambiguous navigations.
        modelBuilder.Entity<UPVCUnit>()
           .HasMany(u => u.UPVCAssayItem)
            .WithOne(u => u.UPVCUnit)
            .OnDelete(DeleteBehavior.Restrict);

        // This is the second relationship between the same two types. One UPVCUnit row may be used
        // by an item as its UPVCUnit, its UPVCHaliq or both, and either use blocks deleting the
        // unit.
        modelBuilder.Entity<UPVCUnit>()
            .HasMany(u => u.UPVCAssayItem1)
            .WithOne(u => u.UPVCHaliq)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<UPVCGlassType>()
            .HasMany(u => u.UPVCAssayItem)
            .WithOne(u => u.UPVCGlassType)
            .OnDelete(DeleteBehavior.Restrict);

        // Take a UPVCAssay with 3 items that each have products. The product rows must be deleted
        // first, then the 3 items, then the assay. Any other order is rejected, because Restrict
        // never removes dependents.
        modelBuilder.Entity<UPVCAssayItem>()
            .HasMany(u => u.UPVCAssayItemProduct)
            .WithOne(u => u.UPVCAssayItem)
            .OnDelete(DeleteBehavior.Restrict);

        // Both price list items and assays, in a later block, depend on UPVCPriceList. A price
        // list can be deleted only once it has neither.
        modelBuilder.Entity<UPVCPriceList>()
           .HasMany(u => u.UPVCPriceListItem)
           .WithOne(u => u.UPVCPriceList)
           .OnDelete(DeleteBehavior.Restrict);

        // UPVCUnitColor is referenced by price list items and by assay items. Both kinds of
        // reference must be cleared before a color row can be deleted.
        modelBuilder.Entity<UPVCUnitColor>()
            .HasMany(u => u.UPVCPriceListItem)
            .WithOne(u => u.UPVCUnitColor)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<UPVCUnitColor>()
           .HasMany(u => u.UPVCAssayItem)
           .WithOne(u => u.UPVCUnitColor)
           .OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<UPVCPriceList>()
           .HasMany(u => u.UPVCAssay)
           .WithOne(u => u.UPVCPriceList)
           .OnDelete(DeleteBehavior.Restrict);

        // UPVCUnitType is principal of both UPVCAssayItem and, further down, UPVCUnit. An assay
        // item thus points at a unit type directly, as a separate foreign key from the one reached
        // through its unit.
        modelBuilder.Entity<UPVCUnitType>()
          .HasMany(u => u.UPVCAssayItem)
          .WithOne(u => u.UPVCUnitType)
          .OnDelete(DeleteBehavior.Restrict);

        // AsbisarType, like SilkType below, acts only as a principal here. Deleting one of its
        // values is refused while any assay item still selects it.
        modelBuilder.Entity<AsbisarType>()
          .HasMany(u => u.UPVCAssayItem)
          .WithOne(u => u.AsbisarType)
          .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<UPVCUnitType>()
          .HasMany(u => u.UPVCUnit)
          .WithOne(u => u.UPVCUnitType)
          .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<SilkType>()
          .HasMany(u => u.UPVCAssayItem)
          .WithOne(u => u.SilkType)
          .OnDelete(DeleteBehavior.Restrict);

        //روابط جداول امنیتی

        modelBuilder.Entity<SecuritPriceList>()
          .HasMany(u => u.SecuritAssay)
          .WithOne(u => u.SecuritPriceList)
          .OnDelete(DeleteBehavior.Restrict);

        // SecuritColor and SecuritGlassType are each referenced from assay items and, in later
        // blocks, from price list items. That gives each type two relationships that must both be
        // empty before a delete.
        modelBuilder.Entity<SecuritColor>()
          .HasMany(u => u.SecuritAssayItem)
          .WithOne(u => u.SecuritColor)
          .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<SecuritGlassType>()
          .HasMany(u => u.SecuritAssayItem)
          .WithOne(u => u.SecuritGlassType)
          .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<SecuritUnit>()
          .HasMany(u => u.SecuritAssayItem)
          .WithOne(u => u.SecuritUnit)
          .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<SecuritUnitType>()
          .HasMany(u => u.SecuritAssayItem)
          .WithOne(u => u.SecuritUnitType)
          .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<AccessoriesStairs>()
          .HasMany(u => u.SecuritAssayItem)
          .WithOne(u => u.AccessoriesStairs)
          .OnDelete(DeleteBehavior.Restrict);

        // SecuritAssay owns two dependent collections, its items and its SecuritProductAssay rows.
        // Both must be emptied before the assay can be deleted.
        modelBuilder.Entity<SecuritAssay>()
          .HasMany(u => u.SecuritAssayItem)
          .WithOne(u => u.SecuritAssay)
          .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<SecuritAssay>()
           .HasMany(u => u.SecuritProductAssay)
           .WithOne(u => u.SecuritAssay)
           .OnDelete(DeleteBehavior.Restrict);

        // SecuritPriceList is principal of three collections: assays, product price list items and
        // price list items. Each is a separate relationship whose inverse navigation has the same
        // name on a different dependent type.
        modelBuilder.Entity<SecuritPriceList>()
          .HasMany(u => u.SecuritProductPriceListItem)
          .WithOne(u => u.SecuritPriceList)
          .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<SecuritColor>()
          .HasMany(u => u.SecuritPriceListItem)
          .WithOne(u => u.SecuritColor)
          .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<SecuritGlassType>()
          .HasMany(u => u.SecuritPriceListItem)
          .WithOne(u => u.SecuritGlassType)
          .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<SecuritPriceList>()
          .HasMany(u => u.SecuritPriceListItem)
          .WithOne(u => u.SecuritPriceList)
          .OnDelete(DeleteBehavior.Restrict);

        //روابط جداول آرایشی

        modelBuilder.Entity<RSPriceList>()
          .HasMany(u => u.RSAssay)
          .WithOne(u => u.RSPriceList)
          .OnDelete(DeleteBehavior.Restrict);

        // RSPriceList is principal of both RSAssay and RSPriceListItem, so both sets of rows block
        // its deletion.
        modelBuilder.Entity<RSPriceList>()
          .HasMany(u => u.RSPriceListItem)
          .WithOne(u => u.RSPriceList)
          .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<RSUnit>()
          .HasMany(u => u.RSPriceListItem)
          .WithOne(u => u.RSUnit)
          .OnDelete(DeleteBehavior.Restrict);

        // RSMotorType, like RSRemoteType, appears in price list items and again in assay items
        // below. It therefore has two relationships and two sources of blocking references.
        modelBuilder.Entity<RSMotorType>()
          .HasMany(u => u.RSPriceListItem)
          .WithOne(u => u.RSMotorType)
          .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<RSRemoteType>()
           .HasMany(u => u.RSPriceListItem)
           .WithOne(u => u.RSRemoteType)
           .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<RSMotorType>()
            .HasMany(u => u.RSAssayItem)
            .WithOne(u => u.RSMotorType)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<RSRemoteType>()
            .HasMany(u => u.RSAssayItem)
            .WithOne(u => u.RSRemoteType)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<RSUnit>()
            .HasMany(u => u.RSAssayItem)
            .WithOne(u => u.RSUnit)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<RSUnitType>()
            .HasMany(u => u.RSAssayItem)
            .WithOne(u => u.RSUnitType)
            .OnDelete(DeleteBehavior.Restrict);

        // RSUploadType is referenced only from assay items in this configuration.
        modelBuilder.Entity<RSUploadType>()
            .HasMany(u => u.RSAssayItem)
            .WithOne(u => u.RSUploadType)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<RSAssay>()
            .HasMany(u => u.RSAssayItem)
            .WithOne(u => u.RSAssay)
            .OnDelete(DeleteBehavior.Restrict);

        // As in the UPVC segment, RSUnitType is principal of both RSAssayItem and RSUnit, as two
        // independent foreign keys.
        modelBuilder.Entity<RSUnitType>()
          .HasMany(u => u.RSUnit)
          .WithOne(u => u.RSUnitType)
          .OnDelete(DeleteBehavior.Restrict);

        // روابط جداول هندلی

        modelBuilder.Entity<HandlerPriceList>()
            .HasMany(u => u.HandlerAssay)
            .WithOne(u => u.HandlerPriceList)
            .OnDelete(DeleteBehavior.Restrict);

        // HandlerUnit rows can be deleted only when no HandlerAssayItem refers to them.
        modelBuilder.Entity<HandlerUnit>()
          .HasMany(u => u.HandlerAssayItem)
          .WithOne(u => u.HandlerUnit)
          .OnDelete(DeleteBehavior.Restrict);

        // HandlerAssay, like SecuritAssay, owns both its items and its product assay rows, which
        // must be removed first.
        modelBuilder.Entity<HandlerAssay>()
                  .HasMany(u => u.HandlerAssayItem)
                  .WithOne(u => u.HandlerAssay)
                  .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<HandlerAssay>()
                  .HasMany(u => u.HandlerProductAssay)
                  .WithOne(u => u.HandlerAssay)
                  .OnDelete(DeleteBehavior.Restrict);

        // HandlerPriceList is principal of three collections: assays, product price list items and
        // price list items.
        modelBuilder.Entity<HandlerPriceList>()
            .HasMany(u => u.HandlerProductPriceListItem)
            .WithOne(u => u.HandlerPriceList)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<HandlerPriceList>()
            .HasMany(u => u.HandlerPriceListItem)
            .WithOne(u => u.HandlerPriceList)
            .OnDelete(DeleteBehavior.Restrict);

        //روابط جدول وضعیت برگ برآورد

        modelBuilder.Entity<AssayStatus>()
        .HasMany(u => u.SecuritAssay)
        .WithOne(u => u.AssayStatus)
        .OnDelete(DeleteBehavior.Restrict);

        // AssayStatus is shared by all four segments. A status row cannot be deleted while any
        // assay of any segment points at it; one RSAssay using a status is enough to block its
        // removal.
        modelBuilder.Entity<AssayStatus>()
            .HasMany(u => u.RSAssay)
            .WithOne(u => u.AssayStatus)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<AssayStatus>()
            .HasMany(u => u.UPVCAssay)
            .WithOne(u => u.AssayStatus)
            .OnDelete(DeleteBehavior.Restrict);

        // This is the last of the four status relationships. The Handler assay, like the others,
        // needs its status reference cleared or changed before that status row can go.
        modelBuilder.Entity<AssayStatus>()
            .HasMany(u => u.HandlerAssay)
            .WithOne(u => u.AssayStatus)
            .OnDelete(DeleteBehavior.Restrict);
    }
}
