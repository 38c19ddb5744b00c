/*
 * Names one Securit colour used by assay lines and by plain price list items. The two collections
 * lead back to the rows that use it.
 */
using Core.Interface;
using Model.EldalioSection.SecuritSegment.Assay;
using Model.EldalioSection.SecuritSegment.PriceList;

namespace Model.EldalioSection.SecuritSegment.SecuritSettings;

/// <summary>
/// A Securit colour setting.
/// </summary>
public class SecuritColor : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int SecuritColorId { get; set; }

    public virtual ICollection<SecuritAssayItem> SecuritAssayItem { get; set; } = new List<SecuritAssayItem>();
    public virtual ICollection<SecuritPriceListItem> SecuritPriceListItem { get; set; } = new List<SecuritPriceListItem>();
}
