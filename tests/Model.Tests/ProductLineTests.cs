/*
 * Tests for four product lines, UPVC, Securit, RS and Handler, each built the same way. Each
 * builds lookup settings rows, a price list with items, and an assay that points at the price
 * list, a seller, an assay status and usually the tenant's stock, plus assay items and product
 * rows. Each test saves once and reloads the assay through Include chains, checking that links,
 * numbers and product units survive. The UPVC test also checks that one item can point at two
 * units through separate relationships. The Handler test ends by expecting that a unit still used
 * by an assay item cannot be deleted.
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
using Model.SellerSection;
using Model.ShipmentSection;
using Model.SupplierSection;
using Xunit;

namespace Model.Tests;

public class ProductLineTests
{
    [Fact]
    public void Upvc_SettingsPriceListAndAssay()
    {
        using var t = new Tenant();
        var (glass, piece) = t.Product("Clear glass");
        var type = t.Own(new UPVCUnitType());
        // unit and haliq are two units of the same type. The item below points at unit through
        // UPVCUnit and at haliq through UPVCHaliq.
        var (unit, haliq) = (t.Own(new UPVCUnit { UPVCUnitType = type }), t.Own(new UPVCUnit { UPVCUnitType = type }));
        var color = t.Own(new UPVCUnitColor());
        var list = t.Own(new UPVCPriceList { Supplier = t.Own(new Supplier { Name = "Profiles" }) });
        // The price list item uses the glass product and the color that is later compared by id.
        t.Own(new UPVCPriceListItem { UPVCPriceList = list, Product = glass, ProductUnit = piece, UPVCUnitColor = color });
        var assay = t.Own(new UPVCAssay
        {
            ReleaseDate = new DateTime(2026, 5, 1), ClientStockId = t.StockId, UPVCPriceList = list, Seller = t.Own(new Seller { Name = "Sami" }),
            AssayStatus = t.Own(new AssayStatus()), ShipmentCost = t.Own(new ShipmentCost { Cost = 20 }), AdditionalCost = t.Own(new AdditionalCost { Cost = 5 }),
        });
        // Besides the two units, the item uses the same type and color as the price list and the
        // glass product. It also gets its own UPVCGlassType, AsbisarType and SilkType rows.
        var item = t.Own(new UPVCAssayItem
        {
            UPVCAssay = assay, UPVCUnit = unit, UPVCHaliq = haliq, UPVCUnitType = type, UPVCUnitColor = color, Glass = glass,
            UPVCGlassType = t.Own(new UPVCGlassType()), AsbisarType = t.Own(new AsbisarType()), SilkType = t.Own(new SilkType()),
        });
        // This row names both the assay and the item, so the reload checks that it carries the
        // assay's id.
        t.Own(new UPVCAssayItemProduct { UPVCAssay = assay, UPVCAssayItem = item, Product = glass, ProductUnit = piece });
        t.Save();

        // UPVCAssayItem is included twice to load both its glass product and its product rows.
        var saved = t.Db.UPVCAssaies.Include(a => a.Seller).Include(a => a.ClientStock).Include(a => a.AssayStatus).Include(a => a.ShipmentCost).Include(a => a.AdditionalCost)
            .Include(a => a.UPVCPriceList).ThenInclude(l => l.UPVCPriceListItem).ThenInclude(i => i.UPVCUnitColor)
            .Include(a => a.UPVCAssayItem).ThenInclude(i => i.Glass)
            .Include(a => a.UPVCAssayItem).ThenInclude(i => i.UPVCAssayItemProduct).Single();
        Assert.Equal((new DateTime(2026, 5, 1), "Sami", t.StockId, 20f, 5f), (saved.ReleaseDate, saved.Seller.Name, saved.ClientStock.ClientStockId, saved.ShipmentCost.Cost, saved.AdditionalCost.Cost));
        Assert.NotNull(saved.AssayStatus);
        Assert.Equal(color.UPVCUnitColorId, saved.UPVCPriceList.UPVCPriceListItem.Single().UPVCUnitColor.UPVCUnitColorId);
        var line = saved.UPVCAssayItem.Single();
        Assert.Equal(("Clear glass", unit.UPVCUnitId, haliq.UPVCUnitId), (line.Glass.Name, line.UPVCUnitId, line.UPVCHaliqId));
        Assert.Equal(saved.UPVCAssayId, line.UPVCAssayItemProduct.Single().UPVCAssayId);
        // haliq is referenced only through UPVCHaliq, so it appears once in UPVCAssayItem1 and not
        // at all in UPVCAssayItem. This shows the two collections map the two relationships
        // separately.
        var haliqUnit = t.Db.UPVCUnits.Include(u => u.UPVCAssayItem).Include(u => u.UPVCAssayItem1).Single(u => u.UPVCUnitId == haliq.UPVCUnitId);
        Assert.Equal((0, 1), (haliqUnit.UPVCAssayItem.Count, haliqUnit.UPVCAssayItem1.Count));
    }

    [Fact]
    public void Securit_SettingsPriceListAndAssay()
    {
        using var t = new Tenant();
        var (lock_, piece) = t.Product("Door lock");
        var (color, glassType) = (t.Own(new SecuritColor()), t.Own(new SecuritGlassType()));
        var list = t.Own(new SecuritPriceList());
        // The Securit price list holds two kinds of item: rows that pair a color with a glass
        // type, and rows that name a product and unit.
        t.Own(new SecuritPriceListItem { SecuritPriceList = list, SecuritColor = color, SecuritGlassType = glassType });
        t.Own(new SecuritProductPriceListItem { SecuritPriceList = list, Product = lock_, ProductUnit = piece });
        var assay = t.Own(new SecuritAssay { SecuritPriceList = list, ClientStockId = t.StockId, Seller = t.Own(new Seller { Name = "Sami" }), AssayStatus = t.Own(new AssayStatus()) });
        t.Own(new SecuritAssayItem
        {
            SecuritAssay = assay, SecuritColor = color, SecuritGlassType = glassType, SecuritUnit = t.Own(new SecuritUnit()),
            SecuritUnitType = t.Own(new SecuritUnitType()), AccessoriesStairs = t.Own(new AccessoriesStairs()),
        });
        // Count accepts a fractional 2.5, and the expiration date is compared after the reload.
        t.Own(new SecuritProductAssay { SecuritAssay = assay, Product = lock_, ProductUnit = piece, Count = 2.5f, ExpirationDate = new DateTime(2027, 1, 31) });
        t.Save();

        var saved = t.Db.SecuritAssaies.Include(a => a.Seller).Include(a => a.AssayStatus)
            .Include(a => a.SecuritPriceList).ThenInclude(l => l.SecuritPriceListItem)
            .Include(a => a.SecuritPriceList).ThenInclude(l => l.SecuritProductPriceListItem)
            .Include(a => a.SecuritAssayItem).ThenInclude(i => i.AccessoriesStairs)
            .Include(a => a.SecuritProductAssay).ThenInclude(p => p.Product).Single();
        Assert.Equal(("Sami", t.StockId), (saved.Seller.Name, saved.ClientStockId));
        Assert.NotNull(saved.AssayStatus);
        Assert.Equal(glassType.SecuritGlassTypeId, saved.SecuritPriceList.SecuritPriceListItem.Single().SecuritGlassTypeId);
        Assert.Equal(lock_.ProductId, saved.SecuritPriceList.SecuritProductPriceListItem.Single().ProductId);
        Assert.NotNull(saved.SecuritAssayItem.Single().AccessoriesStairs);
        var product = saved.SecuritProductAssay.Single();
        Assert.Equal(("Door lock", 2.5f, new DateTime(2027, 1, 31)), (product.Product.Name, product.Count, product.ExpirationDate));
    }

    [Fact]
    public void Rs_SettingsPriceListAndAssay()
    {
        using var t = new Tenant();
        var type = t.Own(new RSUnitType());
        var unit = t.Own(new RSUnit { RSUnitType = type });
        var (motor, remote) = (t.Own(new RSMotorType()), t.Own(new RSRemoteType()));
        var list = t.Own(new RSPriceList { Supplier = t.Own(new Supplier { Name = "Shutters" }) });
        // The RS price list item pairs a unit with a motor type and a remote type, and the assay
        // item below reuses the same three.
        t.Own(new RSPriceListItem { RSPriceList = list, RSUnit = unit, RSMotorType = motor, RSRemoteType = remote });
        // The RS assay sets no stock or branch, yet the reload expects ClientBranch to be the
        // tenant's branch named Main.
        var assay = t.Own(new RSAssay { RSPriceList = list, Seller = t.Own(new Seller { Name = "Sami" }), AssayStatus = t.Own(new AssayStatus()) });
        t.Own(new RSAssayItem { RSAssay = assay, RSUnit = unit, RSUnitType = type, RSMotorType = motor, RSRemoteType = remote, RSUploadType = t.Own(new RSUploadType()) });
        t.Save();

        var saved = t.Db.RSAssaies.Include(a => a.Seller).Include(a => a.AssayStatus).Include(a => a.ClientBranch)
            .Include(a => a.RSPriceList).ThenInclude(l => l.Supplier)
            .Include(a => a.RSPriceList).ThenInclude(l => l.RSPriceListItem)
            .Include(a => a.RSAssayItem).ThenInclude(i => i.RSUploadType).Single();
        Assert.Equal(("Sami", "Shutters", "Main"), (saved.Seller.Name, saved.RSPriceList.Supplier.Name, saved.ClientBranch.Name));
        Assert.NotNull(saved.AssayStatus);
        Assert.Equal(motor.RSMotorTypeId, saved.RSPriceList.RSPriceListItem.Single().RSMotorTypeId);
        var item = saved.RSAssayItem.Single();
        Assert.Equal((unit.RSUnitId, remote.RSRemoteTypeId), (item.RSUnitId, item.RSRemoteTypeId));
        Assert.NotNull(item.RSUploadType);
        // Single on RSUnitTypes works because only one type exists, and its one unit is the one
        // created above.
        Assert.Single(t.Db.RSUnitTypes.Include(u => u.RSUnit).Single().RSUnit);
    }

    [Fact]
    public void Handler_UnitsPriceListAndAssay()
    {
        using var t = new Tenant();
        var (handle, piece) = t.Product("Handle");
        var list = t.Own(new HandlerPriceList());
        // The Handler price list item carries no other links; only its count is checked.
        t.Own(new HandlerPriceListItem { HandlerPriceList = list });
        t.Own(new HandlerProductPriceListItem { HandlerPriceList = list, Product = handle, ProductUnit = piece });
        var assay = t.Own(new HandlerAssay { HandlerPriceList = list, ClientStockId = t.StockId, Seller = t.Own(new Seller { Name = "Sami" }), AssayStatus = t.Own(new AssayStatus()) });
        var unit = t.Own(new HandlerUnit());
        // Width 1.2, Height 2 and Amount 3 are stored on the item, and the reload checks the width
        // and amount.
        t.Own(new HandlerAssayItem { HandlerAssay = assay, HandlerUnit = unit, Width = 1.2f, Height = 2, Amount = 3 });
        t.Own(new HandlerProductAssay { HandlerAssay = assay, Product = handle, ProductUnit = piece, Count = 4 });
        t.Save();

        var saved = t.Db.HandlerAssaies.Include(a => a.Seller).Include(a => a.AssayStatus)
            .Include(a => a.HandlerPriceList).ThenInclude(l => l.HandlerPriceListItem)
            .Include(a => a.HandlerPriceList).ThenInclude(l => l.HandlerProductPriceListItem)
            .Include(a => a.HandlerAssayItem).ThenInclude(i => i.HandlerUnit)
            .Include(a => a.HandlerProductAssay).ThenInclude(p => p.ProductUnit).Single();
        Assert.Equal(("Sami", t.StockId), (saved.Seller.Name, saved.ClientStockId));
        Assert.NotNull(saved.AssayStatus);
        Assert.Single(saved.HandlerPriceList.HandlerPriceListItem);
        Assert.Equal(handle.ProductId, saved.HandlerPriceList.HandlerProductPriceListItem.Single().ProductId);
        Assert.Equal((1.2f, 3), (saved.HandlerAssayItem.Single().Width, saved.HandlerAssayItem.Single().Amount));
        Assert.NotNull(saved.HandlerAssayItem.Single().HandlerUnit);
        Assert.Equal((4f, piece.ProductUnitId), (saved.HandlerProductAssay.Single().Count, saved.HandlerProductAssay.Single().ProductUnit.ProductUnitId));
        // Reading from the unit's side confirms the item is also reachable through
        // HandlerUnit.HandlerAssayItem.
        Assert.Equal(1.2f, t.Db.HandlerUnits.Include(u => u.HandlerAssayItem).Single().HandlerAssayItem.Single().Width);
        // Clearing the tracker drops everything loaded above. Find then reads the unit afresh, and
        // the delete is saved with none of its assay items tracked, so the refusal has to come
        // from the item still referencing the unit.
        t.Db.ChangeTracker.Clear();
        t.Db.Remove(t.Db.HandlerUnits.Find(unit.HandlerUnitId)!);
        t.Refused();
    }
}
