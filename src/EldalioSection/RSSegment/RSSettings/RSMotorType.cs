/*
 * Names one RS motor type that both assay lines and price list items may point to. The two
 * collections lead back from the type to the rows that use it.
 */
using Core.Interface;
using Model.EldalioSection.RSSegment.Assay;
using Model.EldalioSection.RSSegment.PriceList;

namespace Model.EldalioSection.RSSegment.RSSettings;

/// <summary>
/// An RS motor type setting.
/// </summary>
public class RSMotorType : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int RSMotorTypeId { get; set; }

    public virtual ICollection<RSAssayItem> RSAssayItem { get; set; } = new List<RSAssayItem>();
    public virtual ICollection<RSPriceListItem> RSPriceListItem { get; set; } = new List<RSPriceListItem>();
}
