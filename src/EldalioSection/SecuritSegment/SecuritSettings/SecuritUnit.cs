/*
 * Names one Securit unit. Only assay lines refer to it, because price list items carry no unit.
 */
using Core.Interface;
using Model.EldalioSection.SecuritSegment.Assay;

namespace Model.EldalioSection.SecuritSegment.SecuritSettings;

/// <summary>
/// A Securit unit setting.
/// </summary>
public class SecuritUnit : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int SecuritUnitId { get; set; }

    public virtual ICollection<SecuritAssayItem> SecuritAssayItem { get; set; } = new List<SecuritAssayItem>();
}
