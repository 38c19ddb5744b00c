namespace Core.Interface;

/// <summary>
/// Marks a row that records who created and last modified it.
/// </summary>
public interface IUserOperationInterface
{
}
