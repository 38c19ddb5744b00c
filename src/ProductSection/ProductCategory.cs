/*
 * Holds a named product category with an optional VAT rate and the products filed under it;
 * categories can sit under a parent to form a tree.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Core.Interface;

namespace Model.ProductSection;

public class ProductCategory : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int ProductCategoryId { get; set; }

    public string Name { get; set; } = null!;

    public int? ParentId { get; set; }
    public float? Vat { get; set; }

    /// <summary>
    /// Ties this navigation to ParentId; a null ParentId means the category has no parent.
    /// </summary>
    [ForeignKey("ParentId")]
    public virtual ProductCategory? ProductCategoryParent { get; set; }
    public virtual ICollection<Product> Product { get; set; } = new List<Product>();
    public virtual ICollection<ProductCategory> Children { get; set; } = new List<ProductCategory>();
}
