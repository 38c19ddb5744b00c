using Core.Interface;
using Model.ClientSection;
using Model.SupplierSection;

namespace Model.CustomerSection;

/// <summary>
/// A cheque received from a customer; it gets its collection transaction only once collected, and may be passed on to a supplier.
/// </summary>
public class CustomerBankCheck : BasicClientUserBranchTable, IUserOperationInterface, IClientInterface
{
    public int CustomerBankCheckId { get; set; }
    public int ClientBankId { get; set; }
    public int ClientMoneyTransactionId { get; set; }
    public int? CollectionClientMoneyTransactionId { get; set; }
    public int? SupplierId { get; set; }

    public virtual ClientBank ClientBank { get; set; }
    public virtual Supplier Supplier { get; set; }
}
