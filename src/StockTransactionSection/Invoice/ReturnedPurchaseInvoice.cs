/*
 * Records a return against one purchase invoice, with its own date, notes and total. A purchase
 * invoice can have several returns, and each return has its own items.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Core.Interface;

namespace Model.StockTransactionSection.Invoice;

public class ReturnedPurchaseInvoice : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int ReturnedPurchaseInvoiceId { get; set; }

    public int PurchaseInvoiceId { get; set; }

    [Column(TypeName = "Date")]
    public DateTime ReleaseDate { get; set; }

    public string? Notes { get; set; }
    public float Total { get; set; }

    public virtual PurchaseInvoice PurchaseInvoice { get; set; } = null!;

    public virtual ICollection<ReturnedPurchaseInvoiceItem> ReturnedPurchaseInvoiceItem { get; set; } = new List<ReturnedPurchaseInvoiceItem>();
}
