namespace Core.Interface;

/// <summary>
/// Marks a row that belongs to one client through ClientId.
/// </summary>
public interface IClientInterface
{
}
