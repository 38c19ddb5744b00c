/*
 * Holds a seller's name, gender id and optional contact details and notes, plus the assays of each
 * segment and the sales bills that name this seller. GenderId is a required integer with no
 * navigation property here, so nothing in this class resolves it to a related row.
 */
using Core.Interface;
using Model.EldalioSection.HandlerSegment.Assay;
using Model.EldalioSection.RSSegment.Assay;
using Model.EldalioSection.SecuritSegment.Assay;
using Model.EldalioSection.UPVCSegment.Assay;
using Model.StockTransactionSection.Sales;

namespace Model.SellerSection;

public class Seller : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int SellerId { get; set; }

    public int GenderId { get; set; }

    public string Name { get; set; } = null!;

    public string? Mobile { get; set; }

    public string? Email { get; set; }

    public string? Notes { get; set; }

    public virtual ICollection<UPVCAssay> UPVCAssay { get; set; } = new List<UPVCAssay>();
    public virtual ICollection<SecuritAssay> SecuritAssay { get; set; } = new List<SecuritAssay>();
    public virtual ICollection<RSAssay> RSAssay { get; set; } = new List<RSAssay>();
    public virtual ICollection<HandlerAssay> HandlerAssay { get; set; } = new List<HandlerAssay>();
    public virtual ICollection<SalesBill> SalesBill { get; set; } = new List<SalesBill>();
}
