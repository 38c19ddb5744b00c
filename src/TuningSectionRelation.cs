/*
 * Sets up EF Core relationships between the location hierarchy, the rows that carry a location,
 * modules and permission pairs, all with DeleteBehavior.Restrict. Restrict means deleting a
 * principal that still has dependents fails, rather than removing the dependents or clearing their
 * keys. Apply works only on the ModelBuilder it is given, so it has effect only when called while
 * that model is being built.
 */
using Microsoft.EntityFrameworkCore;
using Model.ClientSection;
using Model.ClientUserSection;
using Model.TuningSection;

namespace Model;

/// <summary>
/// Static and internal, so it keeps no state of its own. Each call below configures a separate
/// relationship, so their order does not matter.
/// </summary>
internal static class TuningSectionRelation
{
    /// <summary>
    /// Lookups (locations, modules, permission pairs) cannot be deleted while rows still use them.
    /// </summary>
    internal static void Apply(ModelBuilder modelBuilder)
    {
        // Country, State, Town and Township form a chain of one-to-many levels. Restricting each
        // link means a country with any state, a state with any town, or a town with any township
        // cannot be deleted, so removal has to go from the bottom up.
        modelBuilder.Entity<Country>()
            .HasMany(u => u.State)
            .WithOne(u => u.Country)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<State>()
            .HasMany(u => u.Town)
            .WithOne(u => u.State)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Town>()
            .HasMany(u => u.Township)
            .WithOne(u => u.Town)
            .OnDelete(DeleteBehavior.Restrict);

        // Each location level is referenced on its own by stocks, branches and supplier companies.
        modelBuilder.Entity<Country>()
            .HasMany(u => u.ClientStock)
            .WithOne(u => u.Country)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Country>()
            .HasMany(u => u.ClientBranch)
            .WithOne(u => u.Country)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Country>()
            .HasMany(u => u.SupplierCompany)
            .WithOne(u => u.Country)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<State>()
            .HasMany(u => u.ClientStock)
            .WithOne(u => u.State)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<State>()
            .HasMany(u => u.ClientBranch)
            .WithOne(u => u.State)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<State>()
            .HasMany(u => u.SupplierCompany)
            .WithOne(u => u.State)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Town>()
            .HasMany(u => u.ClientStock)
            .WithOne(u => u.Town)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Town>()
            .HasMany(u => u.ClientBranch)
            .WithOne(u => u.Town)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Town>()
            .HasMany(u => u.SupplierCompany)
            .WithOne(u => u.Town)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Township>()
            .HasMany(u => u.ClientStock)
            .WithOne(u => u.Township)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Township>()
            .HasMany(u => u.ClientBranch)
            .WithOne(u => u.Township)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Township>()
            .HasMany(u => u.SupplierCompany)
            .WithOne(u => u.Township)
            .OnDelete(DeleteBehavior.Restrict);

        // Client has no Country navigation, so its key is a shadow property.
        modelBuilder.Entity<Country>()
            .HasMany(u => u.Client)
            .WithOne()
            .OnDelete(DeleteBehavior.Restrict);

        // Module refers to itself through ModuleParent. A module that still has child modules
        // therefore cannot be deleted, and no delete runs down a subtree.
        modelBuilder.Entity<Module>()
            .HasMany(u => u.Children)
            .WithOne(u => u.ModuleParent)
            .OnDelete(DeleteBehavior.Restrict);

        // A module that any client still uses through ClientModule stays undeletable.
        modelBuilder.Entity<Module>()
            .HasMany(u => u.ClientModule)
            .WithOne(u => u.Module)
            .OnDelete(DeleteBehavior.Restrict);

        // Configured from the dependent side with a WithMany() that takes no argument, because
        // ClientModule exposes no collection back to ClientUserClientModule. A client module still
        // assigned to a client user cannot be deleted.
        modelBuilder.Entity<ClientUserClientModule>()
            .HasOne(u => u.ClientModule)
            .WithMany()
            .OnDelete(DeleteBehavior.Restrict);

        // A part-type/permission-type pairing cannot be deleted while any ClientUserPermission row
        // points at it.
        modelBuilder.Entity<PartTypePermissionType>()
            .HasMany(u => u.ClientUserPermission)
            .WithOne(u => u.PartTypePermissionType)
            .OnDelete(DeleteBehavior.Restrict);
    }
}
