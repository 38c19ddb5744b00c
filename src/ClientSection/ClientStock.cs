using Core.Interface;
using Model.ClientUserSection;
using Model.EldalioSection.HandlerSegment.Assay;
using Model.EldalioSection.SecuritSegment.Assay;
using Model.EldalioSection.UPVCSegment.Assay;
using Model.StockTransactionSection;
using Model.StockTransactionSection.Invoice;
using Model.StockTransactionSection.Sales;
using Model.TuningSection;

namespace Model.ClientSection;

/// <summary>
/// A stock (warehouse) of a client, optionally in a branch and at a location. Stock documents,
/// invoices, bills and assays name the stock they move goods in or out of.
/// </summary>
public class ClientStock : BasicMangerTable, IUserOperationInterface, IClientInterface
{
    public int ClientStockId { get; set; }
    public int Code { get; set; }
    public int ClientId { get; set; }
    public int? ClientBranchId { get; set; }
    public int? CountryId { get; set; }
    public int? StateId { get; set; }
    public int? TownId { get; set; }
    public int? TownshipId { get; set; }

    public virtual Client Client { get; set; }
    public virtual ClientBranch ClientBranch { get; set; }
    public virtual Country Country { get; set; }
    public virtual State State { get; set; }
    public virtual Town Town { get; set; }
    public virtual Township Township { get; set; }

    public virtual ICollection<ClientUserClientStock> ClientUserClientStock { get; set; } = new List<ClientUserClientStock>();
    public virtual ICollection<PurchaseInvoice> PurchaseInvoice { get; set; } = new List<PurchaseInvoice>();
    public virtual ICollection<SalesBill> SalesBill { get; set; } = new List<SalesBill>();
    public virtual ICollection<UPVCAssay> UPVCAssay { get; set; } = new List<UPVCAssay>();
    public virtual ICollection<HandlerAssay> HandlerAssay { get; set; } = new List<HandlerAssay>();
    public virtual ICollection<SecuritAssay> SecuritAssay { get; set; } = new List<SecuritAssay>();
    public virtual ICollection<StockIncoming> StockIncoming { get; set; } = new List<StockIncoming>();
    public virtual ICollection<StockOutcoming> StockOutcoming { get; set; } = new List<StockOutcoming>();
    /// <summary>
    /// Transfers leaving this stock and transfers arriving in it, one collection per side.
    /// </summary>
    public virtual ICollection<StockTransfer> StockTransferFrom { get; set; } = new List<StockTransfer>();
    public virtual ICollection<StockTransfer> StockTransferTo { get; set; } = new List<StockTransfer>();
}
