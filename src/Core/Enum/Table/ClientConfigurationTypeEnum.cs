namespace Core.Enum.Table;

/// <summary>
/// The kind of a client configuration; it decides the schema of its JSON. Stored as its integer value.
/// </summary>
public enum ClientConfigurationTypeEnum
{
}
