/*
 * Holds one Securit price list. SupplierId is nullable, so a list may have no supplier, and
 * SupplierRelation blocks deleting any supplier a list still names. Assays reference the list, and
 * its prices are split between plain items and product items.
 */
using Core.Interface;
using Model.EldalioSection.SecuritSegment.Assay;
using Model.SupplierSection;

namespace Model.EldalioSection.SecuritSegment.PriceList;

/// <summary>
/// A Securit price list, optionally from a supplier, with plain and product items.
/// </summary>
public class SecuritPriceList : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int SecuritPriceListId { get; set; }
    public int? SupplierId { get; set; }

    public virtual Supplier Supplier { get; set; }

    public virtual ICollection<SecuritAssay> SecuritAssay { get; set; } = new List<SecuritAssay>();
    public virtual ICollection<SecuritPriceListItem> SecuritPriceListItem { get; set; } = new List<SecuritPriceListItem>();
    public virtual ICollection<SecuritProductPriceListItem> SecuritProductPriceListItem { get; set; } = new List<SecuritProductPriceListItem>();
}
