/*
 * Holds one RS assay of a branch, with the branch link coming from BasicClientUserBranchTable.
 * Seller, status and RS price list are optional, and unlike the Handler, Securit and UPVC assays,
 * it has no stock link and no product lines.
 */
using Core.Interface;
using Model.EldalioSection.RSSegment.PriceList;
using Model.SellerSection;

namespace Model.EldalioSection.RSSegment.Assay;

/// <summary>
/// An RS quote (assay) of one branch, with its items.
/// </summary>
public class RSAssay : BasicClientUserBranchTable, IUserOperationInterface, IClientInterface
{
    public int RSAssayId { get; set; }
    public int? SellerId { get; set; }
    public int? AssayStatusId { get; set; }
    public int? RSPriceListId { get; set; }

    public virtual Seller Seller { get; set; }
    public virtual AssayStatus AssayStatus { get; set; }
    public virtual RSPriceList RSPriceList { get; set; }

    public virtual ICollection<RSAssayItem> RSAssayItem { get; set; } = new List<RSAssayItem>();
}
