/*
 * One line of a sales bill: a product in a unit, an optional colour, count, price, discount, VAT
 * and selling commission, with notes and an optional expiry date. Returned sales lines reference
 * it, and it shares IStockItemInterface with PurchaseInvoiceItem.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Core.Interface;
using Model.ProductSection;

namespace Model.StockTransactionSection.Sales;

public class SalesBillItem : BasicClientUserTable, IUserOperationInterface, IClientInterface, IStockItemInterface
{
    public int SalesBillItemId { get; set; }

    public int SalesBillId { get; set; }

    public int ProductId { get; set; }

    public int ProductUnitId { get; set; }

    public string? Color { get; set; }

    public float Count { get; set; }

    public float ItemPrice { get; set; }

    public float ItemDiscount { get; set; }

    public float ItemVat { get; set; }

    /// <summary>
    /// Decimal(18, 2) like ProductPrice.SellingCommission, while the other amounts on this line are
    /// floats.
    /// </summary>
    [Column(TypeName = "decimal(18, 2)")]
    public decimal SellingCommission { get; set; }

    public string? Notes { get; set; }

    [Column(TypeName = "Date")]
    public DateTime? ExpirationDate { get; set; }

    public virtual SalesBill SalesBill { get; set; } = null!;
    public virtual Product Product { get; set; } = null!;
    public virtual ProductUnit ProductUnit { get; set; } = null!;

    public virtual ICollection<ReturnedSalesBillItem> ReturnedSalesBillItem { get; set; } = new List<ReturnedSalesBillItem>();
}
