/*
 * Names a kind of price; ProductPrice rows, sales bills and customer links point at it, so one
 * product can carry a separate price under each type.
 */
using Core.Interface;
using Model.CustomerSection;
using Model.StockTransactionSection.Sales;

namespace Model.ProductSection;

public class ProductPriceType : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int ProductPriceTypeId { get; set; }

    public string Name { get; set; } = null!;

    public virtual ICollection<ProductPrice> ProductPrice { get; set; } = new List<ProductPrice>();
    public virtual ICollection<SalesBill> SalesBill { get; set; } = new List<SalesBill>();
    public virtual ICollection<CustomerProductPriceType> CustomerProductPriceType { get; set; } = new List<CustomerProductPriceType>();
}
