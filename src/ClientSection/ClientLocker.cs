using Core.Interface;

namespace Model.ClientSection;

/// <summary>
/// A cash box (locker) of a client, optionally in a branch and tied to a bank.
/// </summary>
public class ClientLocker : BasicMangerTable, IUserOperationInterface, IClientInterface
{
    public int ClientLockerId { get; set; }
    public int Code { get; set; }
    public int ClientId { get; set; }
    public int? ClientBranchId { get; set; }
    public int? ClientBankId { get; set; }

    public virtual Client Client { get; set; }
    public virtual ClientBranch ClientBranch { get; set; }
    public virtual ClientBank ClientBank { get; set; }
}
