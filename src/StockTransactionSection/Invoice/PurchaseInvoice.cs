/*
 * Heads a purchase from a supplier into a client stock and branch, with a release date, an
 * optional due date, notes, a total and a discount; its line items and any return invoices hang
 * off it.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Core.Interface;
using Model.ClientSection;
using Model.SupplierSection;

namespace Model.StockTransactionSection.Invoice;

public class PurchaseInvoice : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int PurchaseInvoiceId { get; set; }

    public int ClientStockId { get; set; }
    public int ClientBranchId { get; set; }

    public int SupplierId { get; set; }

    /// <summary>
    /// Stored in a date-only column, so any time of day is dropped when saved.
    /// </summary>
    [Column(TypeName = "Date")]
    public DateTime ReleaseDate { get; set; }

    [Column(TypeName = "Date")]
    public DateTime? DueDate { get; set; }

    public string? Notes { get; set; }
    /// <summary>
    /// Total and Discount are floats, unlike the decimal prices on products.
    /// </summary>
    public float Total { get; set; }
    public float Discount { get; set; }

    public virtual ClientStock ClientStock { get; set; } = null!;
    public virtual Supplier Supplier { get; set; } = null!;
    public virtual ClientBranch? ClientBranch { get; set; }

    public virtual ICollection<PurchaseInvoiceItem> PurchaseInvoiceItem { get; set; } = new List<PurchaseInvoiceItem>();
    public virtual ICollection<ReturnedPurchaseInvoice> ReturnedPurchaseInvoice { get; set; } = new List<ReturnedPurchaseInvoice>();
}
