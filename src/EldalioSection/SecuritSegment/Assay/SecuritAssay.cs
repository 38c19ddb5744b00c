/*
 * Holds one Securit assay of a branch, with the branch link inherited from
 * BasicClientUserBranchTable and optional seller, stock, status and Securit price list. Unit lines
 * go into SecuritAssayItem and product lines into SecuritProductAssay. Both collections start
 * empty, so lines can be added to a new assay before it is saved.
 */
using Core.Interface;
using Model.ClientSection;
using Model.EldalioSection.SecuritSegment.PriceList;
using Model.SellerSection;

namespace Model.EldalioSection.SecuritSegment.Assay;

/// <summary>
/// A Securit quote (assay) of one branch, with its items and product assays.
/// </summary>
public class SecuritAssay : BasicClientUserBranchTable, IUserOperationInterface, IClientInterface
{
    public int SecuritAssayId { get; set; }
    public int? SellerId { get; set; }
    public int? ClientStockId { get; set; }
    public int? AssayStatusId { get; set; }
    public int? SecuritPriceListId { get; set; }

    public virtual Seller Seller { get; set; }
    public virtual ClientStock ClientStock { get; set; }
    public virtual AssayStatus AssayStatus { get; set; }
    public virtual SecuritPriceList SecuritPriceList { get; set; }

    public virtual ICollection<SecuritAssayItem> SecuritAssayItem { get; set; } = new List<SecuritAssayItem>();
    public virtual ICollection<SecuritProductAssay> SecuritProductAssay { get; set; } = new List<SecuritProductAssay>();
}
