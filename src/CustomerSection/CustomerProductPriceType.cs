using Model.ProductSection;

namespace Model.CustomerSection;

/// <summary>
/// A price type offered to customers.
/// </summary>
public class CustomerProductPriceType
{
    public int CustomerProductPriceTypeId { get; set; }
    public int ProductPriceTypeId { get; set; }

    public virtual ProductPriceType ProductPriceType { get; set; }
}
