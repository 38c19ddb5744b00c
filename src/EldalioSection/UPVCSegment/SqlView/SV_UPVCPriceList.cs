namespace Model.EldalioSection.UPVCSegment.SqlView;

/// <summary>
/// Keyless row read from the database view SV_UPVCPriceList; no line reads a column of it.
/// </summary>
public class SV_UPVCPriceList
{
}
