using Core.Interface;
using Model.EldalioSection.SecuritSegment.Assay;

namespace Model.EldalioSection.SecuritSegment.SecuritSettings;

/// <summary>
/// A stairs accessory setting of the Securit line.
/// </summary>
public class AccessoriesStairs : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int AccessoriesStairsId { get; set; }

    public virtual ICollection<SecuritAssayItem> SecuritAssayItem { get; set; } = new List<SecuritAssayItem>();
}
