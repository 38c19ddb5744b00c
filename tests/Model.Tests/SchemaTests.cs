/*
 * Checks the SQL Server schema that the model produces without ever reaching a server, because
 * script generation works from the model alone. The first test reads the create script and the
 * entity metadata, and it checks table count, the absence of cascades, the filtered unique indexes
 * and the view mappings. The second test checks the order of the migration IDs, then scripts the
 * whole chain up and the whole chain back down. Each test builds its own context, and the context
 * shares no state with the other test.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Model.ProductSection;
using Xunit;

namespace Model.Tests;

public class SchemaTests
{
    /// <summary>
    /// The connection string is never used to open a connection; it only makes the context take the
    /// SQL Server provider, so the generated SQL has bracketed names.
    /// </summary>
    private static SqlContext SqlServer() =>
        new(new DbContextOptionsBuilder<SqlContext>().UseSqlServer("Server=offline;Database=Model").Options);

    [Fact]
    public void CreateScript_HasEveryTableAndIndexWithoutCascade()
    {
        using var context = SqlServer();
        var script = context.Database.GenerateCreateScript();

        var tables = context.Model.GetEntityTypes().Select(e => e.GetTableName()).Where(n => n != null).ToList();
        // Only entity types with a table name are counted here, so types that map only to a view,
        // or to nothing, are left out of the 104.
        Assert.Equal(104, tables.Count);
        Assert.All(tables, name => Assert.Contains($"CREATE TABLE [{name}] (", script));
        Assert.DoesNotContain("CASCADE", script);
        // Each chunk after the split begins with the rest of an index name. For example,
        // "[IX_ClientBanks_Code_ClientId] ON" leaves a chunk starting "ClientBanks_Code_ClientId]
        // ON", so this counts the per-client Code unique indexes.
        Assert.Equal(65, script.Split("CREATE UNIQUE INDEX [IX_").Count(s => s.Contains("_Code_ClientId] ON")));
        Assert.Contains("CREATE UNIQUE INDEX [IX_Products_BarCode_ClientId] ON [Products] ([BarCode], [ClientId]) WHERE BarCode IS NOT NULL", script);
        Assert.Contains("ON [CustomerBankChecks] ([CollectionClientMoneyTransactionId]) WHERE CollectionClientMoneyTransactionId IS NOT NULL", script);

        // The views are mapped and read, never created; the raw-SQL results are mapped to nothing.
        Assert.DoesNotContain("VIEW", script);
        Assert.DoesNotContain("SV_", script);
        var view = context.Model.FindEntityType(typeof(SV_ProductWithVat))!;
        // Having a view name and a null table name is what keeps this type out of the create
        // script.
        Assert.Equal(("SV_ProductWithVat", null), (view.GetViewName(), view.GetTableName()));
        Assert.All(context.Model.GetEntityTypes().Where(e => e.ClrType.Name.StartsWith("Sql")),
            e => Assert.Equal((null, null), (e.GetViewName(), e.GetTableName())));
    }

    [Fact]
    public void Migrations_AreFoundInOrderAndScripted()
    {
        using var context = SqlServer();
        // The IDs begin with a timestamp, so this exact sequence also checks that string order
        // matches the intended apply order.
        Assert.Equal(
            ["20240817180907_BravetoDatabase", "20241025232426_AdditionalCostVersionNew", "20250419115325_SellerNewVersion",
             "20250503111937_UPVCAssayNewVersion", "20250504141007_HandlerAssayAndSecuritAssay", "20250601000000_SalesBillShipmentExpenses"],
            context.GetService<IMigrationsAssembly>().Migrations.Keys);

        var migrator = context.GetService<IMigrator>();
        // With no arguments, the script runs from an empty database up through the last migration.
        var up = migrator.GenerateScript();
        Assert.Contains("CREATE TABLE [AdditionalCosts]", up);
        Assert.Contains("FK_UPVCAssaies_AdditionalCosts_AdditionalCostId", up);
        Assert.Contains("ALTER TABLE [UPVCAssaies] ADD [SellerId] int NULL;", up);
        Assert.Contains("ALTER TABLE [UPVCAssaies] ALTER COLUMN [ReleaseDate] Date NOT NULL;", up);
        Assert.Contains("ALTER TABLE [SecuritProductAssaies] ADD [ExpirationDate] Date NULL;", up);
        Assert.Contains("ALTER TABLE [SalesBills] ADD [AdditionalExpenses] decimal(18, 2) NOT NULL DEFAULT 0.0;", up);
        Assert.Contains("ALTER TABLE [SalesBills] ADD [ShipmentCostId] int NULL;", up);
        Assert.DoesNotContain("CASCADE", up);

        // Running from the last migration back to the initial state reverses every migration, so
        // the script must drop the tables that the first migration created.
        var down = migrator.GenerateScript("20250601000000_SalesBillShipmentExpenses", Migration.InitialDatabase);
        Assert.Contains("DROP TABLE [AdditionalCosts];", down);
        Assert.Contains("DROP TABLE [Mangers];", down);
    }
}
