/*
 * Tests for the product catalogue: categories, products, units, prices, the SV_ProductWithVat
 * view, the per-client barcode rule, delete restrictions and the ReplaceAndLower text fold. Each
 * test builds its own Tenant in a using block, adds rows through it, saves, then reads back
 * through t.Db. Tests that expect a rejected save add the offending change and then call Refused.
 * ReplaceAndLower is checked both as a plain method call and inside a LINQ query.
 */
using System.Globalization;
using Microsoft.EntityFrameworkCore;
using Model.ClientSection;
using Model.ProductSection;
using Model.StockTransactionSection;
using Xunit;

namespace Model.Tests;

public class CatalogueTests
{
    [Fact]
    public void Catalogue_IsSavedAndReadThroughTheVatView()
    {
        using var t = new Tenant();
        // Doors sets a VAT of 14 and Inner doors sets none. Oak door sets its own 5 while Plain
        // door sets no VAT, so the view assertions below expect 5 for Oak door and its category's
        // 14 for Plain door.
        var doors = t.Own(new ProductCategory { Name = "Doors", Vat = 14 });
        var inner = t.Own(new ProductCategory { Name = "Inner doors", ProductCategoryParent = doors });
        var (taxed, piece) = t.Product("Oak door");
        taxed.Vat = 5;
        taxed.BarCode = "622001";
        taxed.ProductCategory = inner;
        taxed.Manufacturer = t.Own(new Manufacturer { Name = "Maker" });
        // Oak door now has two units: the piece returned by t.Product and this Box with a factor
        // of 10. That is why the view is expected to count 2 units for it and 0 for Plain door.
        t.Own(new ProductUnit { Product = taxed, Unit = t.Own(new Unit { Name = "Box" }), ConversionFactor = 10 });
        t.Own(new Product { Name = "Plain door", ProductCategory = doors });
        t.Own(new ProductPrice { Product = taxed, ProductUnit = piece, ProductPriceType = t.Own(new ProductPriceType { Name = "Retail" }), Cost = 120.5m });
        t.Save();

        // Only Doors has no parent, so Single picks it. The include chain then walks from Doors to
        // Inner doors to Oak door to Maker.
        var tree = t.Db.ProductCategories.Include(c => c.Children).ThenInclude(c => c.Product).ThenInclude(p => p.Manufacturer).Single(c => c.ParentId == null);
        Assert.Equal("Maker", tree.Children.Single().Product.Single().Manufacturer.Name);
        var price = t.Db.ProductPrices.Include(p => p.ProductPriceType).Include(p => p.ProductUnit.Unit).Single();
        Assert.Equal(("Retail", "Piece", 120.5m), (price.ProductPriceType.Name, price.ProductUnit.Unit.Name, price.Cost));

        // Ordering by name puts Oak door at index 0 and Plain door at index 1.
        var rows = t.Db.SV_ProductWithVat.OrderBy(p => p.Name).ToList();
        Assert.Equal(["Oak door", "Plain door"], rows.Select(r => r.Name));
        Assert.Equal(("Inner doors", 2, 5.0, "622001"), (rows[0].ProductCategory, rows[0].UnitsCount, rows[0].Vat, rows[0].BarCode));
        Assert.Equal(("Doors", 0, 14.0), (rows[1].ProductCategory, rows[1].UnitsCount, rows[1].Vat));
        Assert.Equal((inner.Code, t.ClientId), (rows[0].ProductCategoryCode, rows[0].ClientId));
    }

    [Fact]
    public void BarCode_IsUniquePerClientOnlyWhenPresent()
    {
        using var t = new Tenant();
        t.Own(new Product { Name = "A", BarCode = "100" });
        // B and C both leave BarCode empty and still save, so two products without a barcode do
        // not collide. D reuses 100 under a second client and also saves.
        t.Own(new Product { Name = "B" });
        t.Own(new Product { Name = "C" });
        t.Own(new Product { Name = "D", BarCode = "100" }, t.NewClient());
        t.Save();

        // E repeats 100 under the first client, where A already holds it, so this save is expected
        // to be refused.
        t.Own(new Product { Name = "E", BarCode = "100" });
        t.Refused();
    }

    [Fact]
    public void ReferencedTenantProductAndStockCannotBeDeleted()
    {
        using var t = new Tenant();
        var (product, piece) = t.Product("Oak door");
        // The incoming document ties the tenant's client, the product and the stock to a saved
        // row. Each of the three deletes below is therefore expected to be refused on its own.
        var incoming = t.Own(new StockIncoming { ClientStockId = t.StockId });
        t.Own(new StockIncomingItem { StockIncoming = incoming, Product = product, ProductUnit = piece, Count = 1 });
        t.Save();

        t.Db.Remove(t.Db.Clients.Find(t.ClientId)!);
        t.Refused();
        t.Db.Remove(t.Db.Products.Find(product.ProductId)!);
        t.Refused();
        t.Db.Remove(t.Db.ClientStocks.Find(t.StockId)!);
        t.Refused();
    }

    [Fact]
    public void ReplaceAndLower_FoldsSpellingVariants()
    {
        // Spaces are removed and the text is lowercased. The Arabic lines fold the hamza forms of
        // alef to a bare alef and teh marbuta to heh, and strip diacritics such as fatha, damma,
        // shadda, sukun and tanween. Null stays null.
        Assert.Equal("oakdoor", CustomDBFunction.ReplaceAndLower(" Oak  DOOR "));
        Assert.Equal("ااا", CustomDBFunction.ReplaceAndLower("أإآ"));
        Assert.Equal("مدرسه", CustomDBFunction.ReplaceAndLower("مدرسة"));
        Assert.Equal("مرحبا", CustomDBFunction.ReplaceAndLower("مَرْحَبًا"));
        Assert.Equal("محمد", CustomDBFunction.ReplaceAndLower("مُحَمَّد"));
        Assert.Null(CustomDBFunction.ReplaceAndLower(null));

        // The fold must not follow the machine's culture: under Turkish casing "I" would become a dotless "ı".
        var culture = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = new CultureInfo("tr-TR");
        // The finally block restores the previous culture, so later tests on this thread do not
        // run under Turkish casing.
        try { Assert.Equal("istanbul", CustomDBFunction.ReplaceAndLower("ISTANBUL")); }
        finally { CultureInfo.CurrentCulture = culture; }
    }

    [Fact]
    public void ReplaceAndLower_FindsRowsInTheDatabase()
    {
        using var t = new Tenant();
        t.Own(new Product { Name = "مِرآة الحمّام" });
        t.Own(new Product { Name = "Oak Door" });
        t.Save();

        // ReplaceAndLower is applied to both the stored name and the term, so both fold the same
        // way. The Arabic search term has no diacritics, a plain alef and a final heh, yet it
        // still matches the stored name.
        string Find(string term) => t.Db.Products
            .Where(p => CustomDBFunction.ReplaceAndLower(p.Name) == CustomDBFunction.ReplaceAndLower(term))
            .Select(p => p.Name).Single();
        Assert.Equal("مِرآة الحمّام", Find("مراه الحمام"));
        Assert.Equal("Oak Door", Find("OAK door"));
    }
}
