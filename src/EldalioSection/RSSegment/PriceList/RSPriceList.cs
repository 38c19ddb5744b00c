/*
 * Holds one RS price list with an optional supplier. The assays that use the list and the list's
 * own items are reached through two collections, which start empty.
 */
using Core.Interface;
using Model.EldalioSection.RSSegment.Assay;
using Model.SupplierSection;

namespace Model.EldalioSection.RSSegment.PriceList;

/// <summary>
/// An RS price list, optionally from a supplier.
/// </summary>
public class RSPriceList : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int RSPriceListId { get; set; }
    public int? SupplierId { get; set; }

    public virtual Supplier Supplier { get; set; }

    public virtual ICollection<RSAssay> RSAssay { get; set; } = new List<RSAssay>();
    public virtual ICollection<RSPriceListItem> RSPriceListItem { get; set; } = new List<RSPriceListItem>();
}
