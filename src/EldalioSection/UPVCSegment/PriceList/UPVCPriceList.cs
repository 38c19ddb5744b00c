using Core.Interface;
using Model.EldalioSection.UPVCSegment.Assay;
using Model.SupplierSection;

namespace Model.EldalioSection.UPVCSegment.PriceList;

/// <summary>
/// A UPVC price list, optionally from a supplier; assays keep the list they were priced from.
/// </summary>
public class UPVCPriceList : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int UPVCPriceListId { get; set; }
    public int? SupplierId { get; set; }

    public virtual Supplier Supplier { get; set; }

    public virtual ICollection<UPVCAssay> UPVCAssay { get; set; } = new List<UPVCAssay>();
    public virtual ICollection<UPVCPriceListItem> UPVCPriceListItem { get; set; } = new List<UPVCPriceListItem>();
}
