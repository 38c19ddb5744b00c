/*
 * Prices one product unit within a UPVC price list. List, product and unit are required, and a
 * null UPVCUnitColorId leaves the price tied to no colour.
 */
using Core.Interface;
using Model.EldalioSection.UPVCSegment.UPVCSettings;
using Model.ProductSection;

namespace Model.EldalioSection.UPVCSegment.PriceList;

/// <summary>
/// One product price of a UPVC price list, optionally per colour.
/// </summary>
public class UPVCPriceListItem : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int UPVCPriceListItemId { get; set; }
    public int UPVCPriceListId { get; set; }
    public int ProductId { get; set; }
    public int ProductUnitId { get; set; }
    public int? UPVCUnitColorId { get; set; }

    public virtual UPVCPriceList UPVCPriceList { get; set; }
    public virtual Product Product { get; set; }
    public virtual ProductUnit ProductUnit { get; set; }
    public virtual UPVCUnitColor UPVCUnitColor { get; set; }
}
