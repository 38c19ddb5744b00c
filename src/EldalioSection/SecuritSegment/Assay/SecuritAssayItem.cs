/*
 * Describes one line of a Securit assay. The assay is required, while colour, glass type, unit,
 * unit type and stairs accessory are optional links, each a nullable id that EF pairs with the
 * navigation of the same name. Each of those settings can be left unset on its own.
 */
using Core.Interface;
using Model.EldalioSection.SecuritSegment.SecuritSettings;

namespace Model.EldalioSection.SecuritSegment.Assay;

/// <summary>
/// One unit line of a Securit assay.
/// </summary>
public class SecuritAssayItem : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int SecuritAssayItemId { get; set; }
    public int SecuritAssayId { get; set; }
    public int? SecuritColorId { get; set; }
    public int? SecuritGlassTypeId { get; set; }
    public int? SecuritUnitId { get; set; }
    public int? SecuritUnitTypeId { get; set; }
    public int? AccessoriesStairsId { get; set; }

    public virtual SecuritAssay SecuritAssay { get; set; }
    public virtual SecuritColor SecuritColor { get; set; }
    public virtual SecuritGlassType SecuritGlassType { get; set; }
    public virtual SecuritUnit SecuritUnit { get; set; }
    public virtual SecuritUnitType SecuritUnitType { get; set; }
    public virtual AccessoriesStairs AccessoriesStairs { get; set; }
}
