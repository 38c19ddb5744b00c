using Core.Interface;

namespace Model.ExpenseSection;

/// <summary>
/// An expense of one branch, paid through one client money transaction.
/// </summary>
public class Expense : BasicClientUserBranchTable, IUserOperationInterface, IClientInterface
{
    public int ExpenseId { get; set; }
    public int ExpenseCategoryId { get; set; }
    public int ClientMoneyTransactionId { get; set; }

    public virtual ExpenseCategory ExpenseCategory { get; set; }
}
