using Core.Interface;
using Model.EldalioSection.UPVCSegment.Assay;
using Model.EldalioSection.UPVCSegment.PriceList;

namespace Model.EldalioSection.UPVCSegment.UPVCSettings;

/// <summary>
/// A UPVC unit colour, used by price list items and assay items.
/// </summary>
public class UPVCUnitColor : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int UPVCUnitColorId { get; set; }

    public virtual ICollection<UPVCAssayItem> UPVCAssayItem { get; set; } = new List<UPVCAssayItem>();
    public virtual ICollection<UPVCPriceListItem> UPVCPriceListItem { get; set; } = new List<UPVCPriceListItem>();
}
