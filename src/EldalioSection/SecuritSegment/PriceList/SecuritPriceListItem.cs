/*
 * Prices one plain entry of a Securit price list by colour and glass type, both optional, while
 * the list itself is required. Product prices are kept separately in SecuritProductPriceListItem.
 */
using Core.Interface;
using Model.EldalioSection.SecuritSegment.SecuritSettings;

namespace Model.EldalioSection.SecuritSegment.PriceList;

/// <summary>
/// One plain item of a Securit price list.
/// </summary>
public class SecuritPriceListItem : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int SecuritPriceListItemId { get; set; }
    public int SecuritPriceListId { get; set; }
    public int? SecuritColorId { get; set; }
    public int? SecuritGlassTypeId { get; set; }

    public virtual SecuritPriceList SecuritPriceList { get; set; }
    public virtual SecuritColor SecuritColor { get; set; }
    public virtual SecuritGlassType SecuritGlassType { get; set; }
}
