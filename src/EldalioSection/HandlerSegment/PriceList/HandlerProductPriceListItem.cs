/*
 * Ties one Handler price list to a product and one of its units. All three ids are non-nullable
 * ints, so an item cannot be saved without a list, a product and a product unit.
 */
using Core.Interface;
using Model.ProductSection;

namespace Model.EldalioSection.HandlerSegment.PriceList;

/// <summary>
/// One product item of a Handler price list.
/// </summary>
public class HandlerProductPriceListItem : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int HandlerProductPriceListItemId { get; set; }
    public int HandlerPriceListId { get; set; }
    public int ProductId { get; set; }
    public int ProductUnitId { get; set; }

    public virtual HandlerPriceList HandlerPriceList { get; set; }
    public virtual Product Product { get; set; }
    public virtual ProductUnit ProductUnit { get; set; }
}
