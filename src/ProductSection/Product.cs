/*
 * Describes a stockable product: its name, optional barcode, category and manufacturer, flags for
 * expiry tracking and locking, an optional VAT rate and a purchase price. The many collections are
 * the reverse side of the line items that name a product, so loading them gives its assay, price
 * list, order, invoice, stock movement and sales rows. ProductUnit lists the units the product is
 * counted in, and ProductPrice holds its prices per unit and price type.
 */
using System.ComponentModel.DataAnnotations.Schema;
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

public class Product : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int ProductId { get; set; }

    public string Name { get; set; } = null!;

    /// <summary>
    /// ProductCategoryId and ManufacturerId are nullable, so a product may have neither, and the
    /// matching navigation properties are then null.
    /// </summary>
    public int? ProductCategoryId { get; set; }

    public int? ManufacturerId { get; set; }

    public string? BarCode { get; set; }

    public bool HasExpirationDate { get; set; }

    public bool IsLock { get; set; }

    /// <summary>
    /// Nullable, so a product may carry no rate of its own; ProductCategory also has a Vat, and
    /// which one applies is left to the code that reads them.
    /// </summary>
    public float? Vat { get; set; }

    /// <summary>
    /// Mapped to a decimal(18, 2) column: up to 16 digits before the point and 2 after.
    /// </summary>
    [Column(TypeName = "decimal(18, 2)")]
    public decimal? PurchasePrice { get; set; }

    public virtual ProductCategory? ProductCategory { get; set; }
    public virtual Manufacturer? Manufacturer { get; set; }

    /// <summary>
    /// Every collection starts as an empty list, so items can be added to a new Product without a
    /// null check before it is saved.
    /// </summary>
    public virtual ICollection<ProductUnit> ProductUnit { get; set; } = new List<ProductUnit>();

    public virtual ICollection<UPVCAssayItem> UPVCAssayItem { get; set; } = new List<UPVCAssayItem>();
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
