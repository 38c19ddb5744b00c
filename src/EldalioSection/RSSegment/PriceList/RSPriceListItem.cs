/*
 * Prices one combination within an RS price list. The list is required, while unit, motor type and
 * remote type are optional, so a row may leave any of them unset; upload type and unit type play
 * no part.
 */
using Core.Interface;
using Model.EldalioSection.RSSegment.RSSettings;

namespace Model.EldalioSection.RSSegment.PriceList;

/// <summary>
/// One item of an RS price list.
/// </summary>
public class RSPriceListItem : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int RSPriceListItemId { get; set; }
    public int RSPriceListId { get; set; }
    public int? RSUnitId { get; set; }
    public int? RSMotorTypeId { get; set; }
    public int? RSRemoteTypeId { get; set; }

    public virtual RSPriceList RSPriceList { get; set; }
    public virtual RSUnit RSUnit { get; set; }
    public virtual RSMotorType RSMotorType { get; set; }
    public virtual RSRemoteType RSRemoteType { get; set; }
}
