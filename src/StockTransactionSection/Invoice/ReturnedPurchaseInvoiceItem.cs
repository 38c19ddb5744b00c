/*
 * One returned line: it points at the original purchase invoice item rather than at a product, so
 * product, unit and expiry come from that item, while Count and ItemPrice record what was
 * returned.
 */
using Core.Interface;

namespace Model.StockTransactionSection.Invoice;

public class ReturnedPurchaseInvoiceItem : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int ReturnedPurchaseInvoiceItemId { get; set; }

    public int ReturnedPurchaseInvoiceId { get; set; }

    public int PurchaseInvoiceItemId { get; set; }

    public float Count { get; set; }

    public float ItemPrice { get; set; }

    public string? Notes { get; set; }

    public virtual ReturnedPurchaseInvoice ReturnedPurchaseInvoice { get; set; } = null!;

    public virtual PurchaseInvoiceItem PurchaseInvoiceItem { get; set; } = null!;
}
