using Core.Interface;
using Model.EldalioSection.RSSegment.Assay;

namespace Model.EldalioSection.RSSegment.RSSettings;

/// <summary>
/// An RS unit type, used by units and by assay items.
/// </summary>
public class RSUnitType : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int RSUnitTypeId { get; set; }

    public virtual ICollection<RSAssayItem> RSAssayItem { get; set; } = new List<RSAssayItem>();
    public virtual ICollection<RSUnit> RSUnit { get; set; } = new List<RSUnit>();
}
