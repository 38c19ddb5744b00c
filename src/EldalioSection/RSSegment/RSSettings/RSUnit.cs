/*
 * Names one RS unit, optionally of an RS unit type, used by assay lines and price list items.
 * RSAssayItem keeps its own RSUnitTypeId beside RSUnitId, so the two can differ.
 */
using Core.Interface;
using Model.EldalioSection.RSSegment.Assay;
using Model.EldalioSection.RSSegment.PriceList;

namespace Model.EldalioSection.RSSegment.RSSettings;

/// <summary>
/// An RS unit setting.
/// </summary>
public class RSUnit : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int RSUnitId { get; set; }
    public int? RSUnitTypeId { get; set; }

    public virtual RSUnitType RSUnitType { get; set; }

    public virtual ICollection<RSAssayItem> RSAssayItem { get; set; } = new List<RSAssayItem>();
    public virtual ICollection<RSPriceListItem> RSPriceListItem { get; set; } = new List<RSPriceListItem>();
}
