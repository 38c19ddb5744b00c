using Microsoft.EntityFrameworkCore;
using Model.MangerSection;

namespace Model;

internal static class MangerRelation
{
    /// <summary>
    /// A manager's refresh tokens must be deleted before the manager; the audit links of manager rows
    /// come from the ForeignKey attributes on BasicMangerTable.
    /// </summary>
    internal static void Apply(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<Manger>()
            .HasMany(u => u.MangerRefreshToken)
            .WithOne(u => u.Manger)
            .OnDelete(DeleteBehavior.Restrict);
    }
}
