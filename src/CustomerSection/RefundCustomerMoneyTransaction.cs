using Core.Interface;
using Model.StockTransactionSection.Sales;

namespace Model.CustomerSection;

/// <summary>
/// Money given back to a customer, tied to one client money transaction and optionally to a returned sales bill.
/// </summary>
public class RefundCustomerMoneyTransaction : BasicClientUserBranchTable, IUserOperationInterface, IClientInterface
{
    public int RefundCustomerMoneyTransactionId { get; set; }
    public int ClientMoneyTransactionId { get; set; }
    public int? ReturnedSalesBillId { get; set; }

    public virtual ReturnedSalesBill ReturnedSalesBill { get; set; }
}
