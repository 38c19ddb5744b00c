/*
 * Records a shipment cost as a float amount with an optional location; both UPVC assays and sales
 * bills reference it, so one rate can be shared by many rows of each.
 */
using Core.Interface;
using Model.EldalioSection.UPVCSegment.Assay;
using Model.StockTransactionSection.Sales;

namespace Model.ShipmentSection;

public class ShipmentCost : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int ShipmentCostId { get; set; }

    public string? Location { get; set; }

    public float Cost { get; set; }

    public virtual ICollection<UPVCAssay> UPVCAssay { get; set; } = new List<UPVCAssay>();
    public virtual ICollection<SalesBill> SalesBill { get; set; } = new List<SalesBill>();
}
