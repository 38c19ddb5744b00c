/*
 * Names one Securit unit type. Only assay lines refer to it, because price list items carry no
 * unit type.
 */
using Core.Interface;
using Model.EldalioSection.SecuritSegment.Assay;

namespace Model.EldalioSection.SecuritSegment.SecuritSettings;

/// <summary>
/// A Securit unit type setting.
/// </summary>
public class SecuritUnitType : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int SecuritUnitTypeId { get; set; }

    public virtual ICollection<SecuritAssayItem> SecuritAssayItem { get; set; } = new List<SecuritAssayItem>();
}
