using Core.Interface;

namespace Model.ClientSection;

/// <summary>
/// One entry of a client's money ledger; supplier, customer and expense rows point at the entry that records them.
/// </summary>
public class ClientMoneyTransaction : BasicClientUserBranchTable, IUserOperationInterface, IClientInterface
{
    public int ClientMoneyTransactionId { get; set; }
}
