/*
 * Holds a named manufacturer and, through the Product collection, the products whose
 * ManufacturerId points at it.
 */
using Core.Interface;

namespace Model.ProductSection;

public class Manufacturer : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int ManufacturerId { get; set; }

    public string Name { get; set; } = null!;

    public virtual ICollection<Product> Product { get; set; } = new List<Product>();
}
