/*
 * Holds one Handler assay of a branch. Its branch link is inherited from
 * BasicClientUserBranchTable, and price list, seller, stock and status are optional links, each a
 * nullable id beside its navigation. Items and product assays hang off it through two collections
 * that start empty, so lines can be added before the assay is saved.
 */
using Core.Interface;
using Model.ClientSection;
using Model.EldalioSection.HandlerSegment.PriceList;
using Model.SellerSection;

namespace Model.EldalioSection.HandlerSegment.Assay;

/// <summary>
/// A Handler quote (assay) of one branch, with its items and product assays.
/// </summary>
public class HandlerAssay : BasicClientUserBranchTable, IUserOperationInterface, IClientInterface
{
    public int HandlerAssayId { get; set; }
    public int? HandlerPriceListId { get; set; }
    public int? SellerId { get; set; }
    public int? ClientStockId { get; set; }
    public int? AssayStatusId { get; set; }

    public virtual HandlerPriceList HandlerPriceList { get; set; }
    public virtual Seller Seller { get; set; }
    public virtual ClientStock ClientStock { get; set; }
    public virtual AssayStatus AssayStatus { get; set; }

    public virtual ICollection<HandlerAssayItem> HandlerAssayItem { get; set; } = new List<HandlerAssayItem>();
    public virtual ICollection<HandlerProductAssay> HandlerProductAssay { get; set; } = new List<HandlerProductAssay>();
}
