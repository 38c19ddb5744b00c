/*
 * One line of a purchase invoice: a product in a chosen unit, its count, unit price and discount,
 * with optional notes and an expiry date. Return lines reference these rows, and
 * IStockItemInterface is shared with SalesBillItem.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Core.Interface;
using Model.ProductSection;

namespace Model.StockTransactionSection.Invoice;

public class PurchaseInvoiceItem : BasicClientUserTable, IUserOperationInterface, IClientInterface, IStockItemInterface
{
    public int PurchaseInvoiceItemId { get; set; }

    public int PurchaseInvoiceId { get; set; }

    public int ProductId { get; set; }

    public int ProductUnitId { get; set; }

    public float Count { get; set; }

    public float ItemPrice { get; set; }

    public float ItemDiscount { get; set; }

    public string? Notes { get; set; }

    /// <summary>
    /// Date-only and nullable, so a line can be saved with no expiry date.
    /// </summary>
    [Column(TypeName = "Date")]
    public DateTime? ExpirationDate { get; set; }

    public virtual PurchaseInvoice PurchaseInvoice { get; set; } = null!;
    public virtual Product Product { get; set; } = null!;
    public virtual ProductUnit ProductUnit { get; set; } = null!;

    public virtual ICollection<ReturnedPurchaseInvoiceItem> ReturnedPurchaseInvoiceItem { get; set; } = new List<ReturnedPurchaseInvoiceItem>();
}
