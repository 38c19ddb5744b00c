/*
 * Links a product to one unit it is counted or sold in, with an ordering value and an optional
 * conversion factor. Line items, price list rows, assay rows and prices name a ProductUnit rather
 * than a Unit, so the collections here mirror those on Product. A product with several units has
 * one row per unit, told apart by ProductUnitId.
 */
using Core.Interface;
using Model.EldalioSection.HandlerSegment.Assay;
using Model.EldalioSection.HandlerSegment.PriceList;
using Model.EldalioSection.SecuritSegment.Assay;
using Model.EldalioSection.SecuritSegment.PriceList;
using Model.EldalioSection.UPVCSegment.Assay;
using Model.EldalioSection.UPVCSegment.PriceList;
using Model.StockTransactionSection;
using Model.StockTransactionSection.Invoice;
using Model.StockTransactionSection.Sales;

namespace Model.ProductSection;

public class ProductUnit : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int ProductUnitId { get; set; }

    public int UnitId { get; set; }

    public int ProductId { get; set; }

    /// <summary>
    /// Order is a plain integer; nothing in this class keeps it unique across one product's units.
    /// </summary>
    public int Order { get; set; }

    /// <summary>
    /// Nullable, so any code that converts quantities between units must handle a missing factor.
    /// </summary>
    public float? ConversionFactor { get; set; }

    public virtual Product Product { get; set; } = null!;
    public virtual Unit Unit { get; set; } = null!;

    /// <summary>
    /// All collections start as empty lists, so a new instance never holds null collections.
    /// </summary>
    public virtual ICollection<UPVCAssayItemProduct> UPVCAssayItemProduct { get; set; } = new List<UPVCAssayItemProduct>();
    public virtual ICollection<OrderRequestItem> OrderRequestItem { get; set; } = new List<OrderRequestItem>();
    public virtual ICollection<PurchaseInvoiceItem> PurchaseInvoiceItem { get; set; } = new List<PurchaseInvoiceItem>();
    public virtual ICollection<StockIncomingItem> StockIncomingItem { get; set; } = new List<StockIncomingItem>();
    public virtual ICollection<StockOutcomingItem> StockOutcomingItem { get; set; } = new List<StockOutcomingItem>();
    public virtual ICollection<StockTransferItem> StockTransferItem { get; set; } = new List<StockTransferItem>();
    public virtual ICollection<UPVCPriceListItem> UPVCPriceListItem { get; set; } = new List<UPVCPriceListItem>();
    public virtual ICollection<SalesBillItem> SalesBillItem { get; set; } = new List<SalesBillItem>();
    public virtual ICollection<SecuritProductPriceListItem> SecuritProductPriceListItem { get; set; } = new List<SecuritProductPriceListItem>();
    public virtual ICollection<HandlerProductPriceListItem> HandlerProductPriceListItem { get; set; } = new List<HandlerProductPriceListItem>();
    public virtual ICollection<HandlerProductAssay> HandlerProductAssay { get; set; } = new List<HandlerProductAssay>();
    public virtual ICollection<SecuritProductAssay> SecuritProductAssay { get; set; } = new List<SecuritProductAssay>();
    public virtual ICollection<ProductPrice> ProductPrice { get; set; } = new List<ProductPrice>();
}
