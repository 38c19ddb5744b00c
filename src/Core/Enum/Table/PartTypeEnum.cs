namespace Core.Enum.Table;

/// <summary>
/// A part of the application that permissions are granted on. Stored as its integer value.
/// </summary>
public enum PartTypeEnum
{
}
