using Core.Interface;
using Model.ProductSection;

namespace Model.EldalioSection.UPVCSegment.Assay;

/// <summary>
/// A product used by one UPVC assay item, tied to both the item and its assay.
/// </summary>
public class UPVCAssayItemProduct : BasicClientUserTable, IUserOperationInterface, IClientInterface, IStockItemInterface
{
    public int UPVCAssayItemProductId { get; set; }
    public int UPVCAssayId { get; set; }
    public int UPVCAssayItemId { get; set; }
    public int ProductId { get; set; }
    public int ProductUnitId { get; set; }

    public virtual UPVCAssay UPVCAssay { get; set; }
    public virtual UPVCAssayItem UPVCAssayItem { get; set; }
    public virtual Product Product { get; set; }
    public virtual ProductUnit ProductUnit { get; set; }
}
