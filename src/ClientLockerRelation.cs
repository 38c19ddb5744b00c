using Microsoft.EntityFrameworkCore;
using Model.ClientUserSection;
using Model.SupplierSection;

namespace Model;

internal static class ClientLockerRelation
{
    /// <summary>
    /// A locker still granted to a user or named by a supplier cheque or money transaction cannot be
    /// deleted; its links to Client and ClientBank are set in ClientRelation.
    /// </summary>
    internal static void Apply(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<ClientUserClientLocker>()
            .HasOne(u => u.ClientLocker)
            .WithMany()
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<SupplierBankCheck>()
            .HasOne(u => u.ClientLocker)
            .WithMany()
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<SupplierMoneyTransaction>()
            .HasOne(u => u.ClientLocker)
            .WithMany()
            .OnDelete(DeleteBehavior.Restrict);
    }
}
