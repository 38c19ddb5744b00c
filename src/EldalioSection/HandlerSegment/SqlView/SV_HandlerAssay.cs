namespace Model.EldalioSection.HandlerSegment.SqlView;

/// <summary>
/// Keyless row read from the database view SV_HandlerAssay; no line reads a column of it.
/// </summary>
public class SV_HandlerAssay
{
}
