using Core.Interface;
using Model.EldalioSection.UPVCSegment.Assay;

namespace Model.EldalioSection.UPVCSegment.UPVCSettings;

/// <summary>
/// A UPVC unit type, used by units and by assay items.
/// </summary>
public class UPVCUnitType : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int UPVCUnitTypeId { get; set; }

    public virtual ICollection<UPVCAssayItem> UPVCAssayItem { get; set; } = new List<UPVCAssayItem>();
    public virtual ICollection<UPVCUnit> UPVCUnit { get; set; } = new List<UPVCUnit>();
}
