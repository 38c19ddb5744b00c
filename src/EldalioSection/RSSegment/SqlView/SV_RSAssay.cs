namespace Model.EldalioSection.RSSegment.SqlView;

/// <summary>
/// Keyless row read from the database view SV_RSAssay; no line reads a column of it.
/// </summary>
public class SV_RSAssay
{
}
