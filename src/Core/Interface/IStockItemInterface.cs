namespace Core.Interface;

/// <summary>
/// Marks a line that counts a product in one of its units.
/// </summary>
public interface IStockItemInterface
{
}
