/*
 * Names one category that expenses are grouped under. The collection leads back to the expenses in
 * it.
 */
using Core.Interface;

namespace Model.ExpenseSection;

/// <summary>
/// A category of expenses.
/// </summary>
public class ExpenseCategory : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int ExpenseCategoryId { get; set; }

    public virtual ICollection<Expense> Expense { get; set; } = new List<Expense>();
}
