using Microsoft.EntityFrameworkCore;
using Model.ExpenseSection;

namespace Model;

internal static class ExpenseRelation
{
    /// <summary>
    /// A category cannot be deleted while an expense still uses it.
    /// </summary>
    internal static void Apply(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<ExpenseCategory>()
            .HasMany(u => u.Expense)
            .WithOne(u => u.ExpenseCategory)
            .OnDelete(DeleteBehavior.Restrict);
    }
}
