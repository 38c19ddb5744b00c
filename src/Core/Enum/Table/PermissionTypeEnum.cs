namespace Core.Enum.Table;

/// <summary>
/// A kind of permission granted on a part of the application. Stored as its integer value.
/// </summary>
public enum PermissionTypeEnum
{
}
