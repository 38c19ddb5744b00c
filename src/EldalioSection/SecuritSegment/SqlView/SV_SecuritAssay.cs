namespace Model.EldalioSection.SecuritSegment.SqlView;

/// <summary>
/// Keyless row read from the database view SV_SecuritAssay; no line reads a column of it.
/// </summary>
public class SV_SecuritAssay
{
}
