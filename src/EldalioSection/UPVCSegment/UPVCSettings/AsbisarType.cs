using Core.Interface;
using Model.EldalioSection.UPVCSegment.Assay;

namespace Model.EldalioSection.UPVCSegment.UPVCSettings;

/// <summary>
/// An asbisar type setting of the UPVC line.
/// </summary>
public class AsbisarType : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int AsbisarTypeId { get; set; }

    public virtual ICollection<UPVCAssayItem> UPVCAssayItem { get; set; } = new List<UPVCAssayItem>();
}
