using Core.Interface;
using Model.EldalioSection.UPVCSegment.Assay;

namespace Model.EldalioSection.UPVCSegment.UPVCSettings;

/// <summary>
/// A UPVC unit setting; assay items point to it as their unit and as their haliq.
/// </summary>
public class UPVCUnit : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int UPVCUnitId { get; set; }
    public int? UPVCUnitTypeId { get; set; }

    public virtual UPVCUnitType UPVCUnitType { get; set; }

    public virtual ICollection<UPVCAssayItem> UPVCAssayItem { get; set; } = new List<UPVCAssayItem>();
    public virtual ICollection<UPVCAssayItem> UPVCAssayItem1 { get; set; } = new List<UPVCAssayItem>();
}
