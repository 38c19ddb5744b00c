/*
 * Holds one Handler price list. SupplierId is nullable, so a list can exist with no supplier, and
 * SupplierRelation blocks deleting any supplier a list still names. Assays reference the list, and
 * its priced rows are split between plain items and product items.
 */
using Core.Interface;
using Model.EldalioSection.HandlerSegment.Assay;
using Model.SupplierSection;

namespace Model.EldalioSection.HandlerSegment.PriceList;

/// <summary>
/// A Handler price list, optionally from a supplier, with plain and product items.
/// </summary>
public class HandlerPriceList : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int HandlerPriceListId { get; set; }
    public int? SupplierId { get; set; }

    public virtual Supplier Supplier { get; set; }

    public virtual ICollection<HandlerAssay> HandlerAssay { get; set; } = new List<HandlerAssay>();
    public virtual ICollection<HandlerPriceListItem> HandlerPriceListItem { get; set; } = new List<HandlerPriceListItem>();
    public virtual ICollection<HandlerProductPriceListItem> HandlerProductPriceListItem { get; set; } = new List<HandlerProductPriceListItem>();
}
