/*
 * Names one RS upload type. Only assay lines refer to it, because RS price list items have no
 * upload type.
 */
using Core.Interface;
using Model.EldalioSection.RSSegment.Assay;

namespace Model.EldalioSection.RSSegment.RSSettings;

/// <summary>
/// An RS upload type setting.
/// </summary>
public class RSUploadType : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int RSUploadTypeId { get; set; }

    public virtual ICollection<RSAssayItem> RSAssayItem { get; set; } = new List<RSAssayItem>();
}
