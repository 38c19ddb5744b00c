/*
 * Describes one line of an RS assay. RSAssayId is required, so a line always belongs to an assay,
 * while motor, remote, unit, unit type and upload type are optional choices from the RS settings
 * tables. Each setting keeps a collection leading back to these lines.
 */
using Core.Interface;
using Model.EldalioSection.RSSegment.RSSettings;

namespace Model.EldalioSection.RSSegment.Assay;

/// <summary>
/// One unit line of an RS assay.
/// </summary>
public class RSAssayItem : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int RSAssayItemId { get; set; }
    public int RSAssayId { get; set; }
    public int? RSMotorTypeId { get; set; }
    public int? RSRemoteTypeId { get; set; }
    public int? RSUnitId { get; set; }
    public int? RSUnitTypeId { get; set; }
    public int? RSUploadTypeId { get; set; }

    public virtual RSAssay RSAssay { get; set; }
    public virtual RSMotorType RSMotorType { get; set; }
    public virtual RSRemoteType RSRemoteType { get; set; }
    public virtual RSUnit RSUnit { get; set; }
    public virtual RSUnitType RSUnitType { get; set; }
    public virtual RSUploadType RSUploadType { get; set; }
}
