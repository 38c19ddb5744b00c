using Core.Interface;
using Model.EldalioSection.UPVCSegment.Assay;

namespace Model.EldalioSection.UPVCSegment.UPVCSettings;

/// <summary>
/// A silk type setting of the UPVC line.
/// </summary>
public class SilkType : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int SilkTypeId { get; set; }

    public virtual ICollection<UPVCAssayItem> UPVCAssayItem { get; set; } = new List<UPVCAssayItem>();
}
