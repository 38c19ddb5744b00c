using Core.Interface;
using Model.EldalioSection.HandlerSegment.Assay;

namespace Model.EldalioSection.HandlerSegment.HandlerSettings;

/// <summary>
/// A Handler unit setting, used by Handler assay items.
/// </summary>
public class HandlerUnit : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int HandlerUnitId { get; set; }

    public virtual ICollection<HandlerAssayItem> HandlerAssayItem { get; set; } = new List<HandlerAssayItem>();
}
