/*
 * Names one UPVC glass type chosen on assay lines. Its one collection leads back to the lines that
 * use it.
 */
using Core.Interface;
using Model.EldalioSection.UPVCSegment.Assay;

namespace Model.EldalioSection.UPVCSegment.UPVCSettings;

/// <summary>
/// A UPVC glass type setting.
/// </summary>
public class UPVCGlassType : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int UPVCGlassTypeId { get; set; }

    public virtual ICollection<UPVCAssayItem> UPVCAssayItem { get; set; } = new List<UPVCAssayItem>();
}
