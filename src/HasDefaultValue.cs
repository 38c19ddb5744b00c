using Microsoft.EntityFrameworkCore;
using Model.StockTransactionSection.Sales;

namespace Model;

internal static class HasDefaultValue
{
    /// <summary>
    /// Database defaults: the columns that SalesBillShipmentExpenses added as NOT NULL start at 0.
    /// </summary>
    internal static void Apply(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<SalesBill>()
            .Property(u => u.AdditionalExpenses)
            .HasDefaultValue(0m);

        modelBuilder.Entity<SalesBill>()
            .Property(u => u.ShipmentPrice)
            .HasDefaultValue(0f);
    }
}
