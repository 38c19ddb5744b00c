/*
 * Carries a flat product shape with category name and code, unit count and VAT. It has no base
 * class or navigation properties, so it holds only values and no related entities.
 */
namespace Model.ProductSection;

public class SV_ProductWithVat
{
    public int ProductId { get; set; }

    public string Name { get; set; } = null!;

    public int? ProductCategoryId { get; set; }

    public int Code { get; set; }

    public int ClientId { get; set; }

    public bool HasExpirationDate { get; set; }

    public bool IsLock { get; set; }

    public string? ProductCategory { get; set; }

    public int? ProductCategoryCode { get; set; }

    public int? UnitsCount { get; set; }

    public double? Vat { get; set; }

    public string? BarCode { get; set; }
}
