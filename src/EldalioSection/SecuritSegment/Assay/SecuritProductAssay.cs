using System.ComponentModel.DataAnnotations.Schema;
using Core.Interface;
using Model.ProductSection;

namespace Model.EldalioSection.SecuritSegment.Assay;

/// <summary>
/// Stock product quote line of a Securit assay; Count is a float and ExpirationDate keeps the day only.
/// </summary>
public class SecuritProductAssay : BasicClientUserTable, IUserOperationInterface, IClientInterface, IStockItemInterface
{
    public int SecuritProductAssayId { get; set; }
    public int SecuritAssayId { get; set; }
    public float Count { get; set; }
    [Column(TypeName = "Date")]
    public DateTime? ExpirationDate { get; set; }
    public int ProductId { get; set; }
    public int ProductUnitId { get; set; }

    public virtual SecuritAssay SecuritAssay { get; set; }
    public virtual Product Product { get; set; }
    public virtual ProductUnit ProductUnit { get; set; }
}
