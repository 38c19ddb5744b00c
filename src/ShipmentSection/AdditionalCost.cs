/*
 * Records an extra cost as a float amount with an optional location; UPVC assays reference it.
 */
using Core.Interface;
using Model.EldalioSection.UPVCSegment.Assay;

namespace Model.ShipmentSection;

public class AdditionalCost : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int AdditionalCostId { get; set; }

    public string? Location { get; set; }

    public float Cost { get; set; }

    public virtual ICollection<UPVCAssay> UPVCAssay { get; set; } = new List<UPVCAssay>();
}
