using Core.Interface;

namespace Model.EldalioSection.HandlerSegment.PriceList;

/// <summary>
/// One plain item of a Handler price list.
/// </summary>
public class HandlerPriceListItem : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int HandlerPriceListItemId { get; set; }
    public int HandlerPriceListId { get; set; }

    public virtual HandlerPriceList HandlerPriceList { get; set; }
}
