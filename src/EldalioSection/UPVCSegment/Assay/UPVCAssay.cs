/*
 * Holds one UPVC assay of a branch, with the branch link inherited from BasicClientUserBranchTable
 * and optional seller, stock, status, UPVC price list, shipment cost and additional cost. Unit
 * lines are kept in UPVCAssayItem. UPVCAssayItemProduct lists products that are reachable both
 * from the assay and from each line.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Core.Interface;
using Model.ClientSection;
using Model.EldalioSection.UPVCSegment.PriceList;
using Model.SellerSection;
using Model.ShipmentSection;

namespace Model.EldalioSection.UPVCSegment.Assay;

/// <summary>
/// A UPVC quote (assay) of one branch, priced from a price list, with its items and item products.
/// </summary>
public class UPVCAssay : BasicClientUserBranchTable, IUserOperationInterface, IClientInterface
{
    public int UPVCAssayId { get; set; }
    /// <summary>
    /// The Date column type stores only the calendar day, so any time part of ReleaseDate is lost
    /// on save.
    /// </summary>
    [Column(TypeName = "Date")]
    public DateTime ReleaseDate { get; set; }
    public int? SellerId { get; set; }
    public int? ClientStockId { get; set; }
    public int? AssayStatusId { get; set; }
    public int? UPVCPriceListId { get; set; }
    public int? ShipmentCostId { get; set; }
    public int? AdditionalCostId { get; set; }

    public virtual Seller Seller { get; set; }
    public virtual ClientStock ClientStock { get; set; }
    public virtual AssayStatus AssayStatus { get; set; }
    public virtual UPVCPriceList UPVCPriceList { get; set; }
    public virtual ShipmentCost ShipmentCost { get; set; }
    public virtual AdditionalCost AdditionalCost { get; set; }

    public virtual ICollection<UPVCAssayItem> UPVCAssayItem { get; set; } = new List<UPVCAssayItem>();
    public virtual ICollection<UPVCAssayItemProduct> UPVCAssayItemProduct { get; set; } = new List<UPVCAssayItemProduct>();
}
