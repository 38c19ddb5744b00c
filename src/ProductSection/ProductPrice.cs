/*
 * Holds one price for a product in a given unit and price type, optionally per colour, with cost
 * and selling commission stored as two-decimal values.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Core.Interface;

namespace Model.ProductSection;

public class ProductPrice : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int ProductPriceId { get; set; }

    public int ProductPriceTypeId { get; set; }

    public int ProductId { get; set; }

    public int ProductUnitId { get; set; }

    public string? Color { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal Cost { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal SellingCommission { get; set; }

    /// <summary>
    /// The required navigations start as null! and stay null until they are set or loaded with the
    /// row.
    /// </summary>
    public virtual ProductPriceType ProductPriceType { get; set; } = null!;

    public virtual Product Product { get; set; } = null!;
    public virtual ProductUnit ProductUnit { get; set; } = null!;
}
