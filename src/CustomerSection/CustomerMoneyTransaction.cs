using Core.Interface;

namespace Model.CustomerSection;

/// <summary>
/// One entry of a customer's money ledger; its cash and visa sides each take their own client money transaction.
/// </summary>
public class CustomerMoneyTransaction : BasicClientUserBranchTable, IUserOperationInterface, IClientInterface
{
    public int CustomerMoneyTransactionId { get; set; }
    public int? VisaClientMoneyTransactionId { get; set; }
    public int? CashClientMoneyTransactionId { get; set; }
}
