/*
 * Ties one Securit price list to a product and one of its units. All three ids are non-nullable
 * ints, so none of them can be left out.
 */
using Core.Interface;
using Model.ProductSection;

namespace Model.EldalioSection.SecuritSegment.PriceList;

/// <summary>
/// One product item of a Securit price list.
/// </summary>
public class SecuritProductPriceListItem : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int SecuritProductPriceListItemId { get; set; }
    public int SecuritPriceListId { get; set; }
    public int ProductId { get; set; }
    public int ProductUnitId { get; set; }

    public virtual SecuritPriceList SecuritPriceList { get; set; }
    public virtual Product Product { get; set; }
    public virtual ProductUnit ProductUnit { get; set; }
}
