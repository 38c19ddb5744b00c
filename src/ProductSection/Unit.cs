/*
 * Names a measuring unit that ProductUnit rows attach to products; unlike the other navigations,
 * its collection is not virtual.
 */
using Core.Interface;

namespace Model.ProductSection;

public class Unit : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int UnitId { get; set; }

    public string Name { get; set; } = null!;

    public ICollection<ProductUnit> ProductUnit { get; set; } = new List<ProductUnit>();
}
