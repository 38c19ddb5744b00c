/*
 * Names one Securit glass type used by assay lines and by plain price list items. The two
 * collections lead back to the rows that use it.
 */
using Core.Interface;
using Model.EldalioSection.SecuritSegment.Assay;
using Model.EldalioSection.SecuritSegment.PriceList;

namespace Model.EldalioSection.SecuritSegment.SecuritSettings;

/// <summary>
/// A Securit glass type setting.
/// </summary>
public class SecuritGlassType : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int SecuritGlassTypeId { get; set; }

    public virtual ICollection<SecuritAssayItem> SecuritAssayItem { get; set; } = new List<SecuritAssayItem>();
    public virtual ICollection<SecuritPriceListItem> SecuritPriceListItem { get; set; } = new List<SecuritPriceListItem>();
}
