/*
 * Describes one line of a UPVC assay. Only UPVCAssayId is required, and every setting link is
 * optional. EF pairs each nullable id with its navigation by name, so UPVCHaliqId serves UPVCHaliq
 * and GlassId serves Glass, although these point to UPVCUnit and Product. The products of a line
 * are kept in UPVCAssayItemProduct.
 */
using Core.Interface;
using Model.EldalioSection.UPVCSegment.UPVCSettings;
using Model.ProductSection;

namespace Model.EldalioSection.UPVCSegment.Assay;

/// <summary>
/// One unit line of a UPVC assay; UPVCUnit and UPVCHaliq are two separate links to UPVCUnit, Glass a link to a product.
/// </summary>
public class UPVCAssayItem : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int UPVCAssayItemId { get; set; }
    public int UPVCAssayId { get; set; }
    public int? UPVCUnitId { get; set; }
    public int? UPVCHaliqId { get; set; }
    public int? UPVCGlassTypeId { get; set; }
    public int? UPVCUnitColorId { get; set; }
    public int? UPVCUnitTypeId { get; set; }
    public int? AsbisarTypeId { get; set; }
    public int? SilkTypeId { get; set; }
    public int? GlassId { get; set; }

    public virtual UPVCAssay UPVCAssay { get; set; }
    public virtual UPVCUnit UPVCUnit { get; set; }
    /// <summary>
    /// This second link to UPVCUnit uses its own id, so it may name a different unit from UPVCUnit
    /// or the same one.
    /// </summary>
    public virtual UPVCUnit UPVCHaliq { get; set; }
    public virtual UPVCGlassType UPVCGlassType { get; set; }
    public virtual UPVCUnitColor UPVCUnitColor { get; set; }
    public virtual UPVCUnitType UPVCUnitType { get; set; }
    public virtual AsbisarType AsbisarType { get; set; }
    public virtual SilkType SilkType { get; set; }
    public virtual Product Glass { get; set; }

    public virtual ICollection<UPVCAssayItemProduct> UPVCAssayItemProduct { get; set; } = new List<UPVCAssayItemProduct>();
}
