using Core.Interface;
using Model.EldalioSection.HandlerSegment.Assay;
using Model.EldalioSection.RSSegment.Assay;
using Model.EldalioSection.SecuritSegment.Assay;
using Model.EldalioSection.UPVCSegment.Assay;

namespace Model.EldalioSection;

/// <summary>
/// The status of an assay, shared by the assays of all four product lines.
/// </summary>
public class AssayStatus : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int AssayStatusId { get; set; }

    public virtual ICollection<UPVCAssay> UPVCAssay { get; set; } = new List<UPVCAssay>();
    public virtual ICollection<SecuritAssay> SecuritAssay { get; set; } = new List<SecuritAssay>();
    public virtual ICollection<RSAssay> RSAssay { get; set; } = new List<RSAssay>();
    public virtual ICollection<HandlerAssay> HandlerAssay { get; set; } = new List<HandlerAssay>();
}
