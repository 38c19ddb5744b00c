using Microsoft.EntityFrameworkCore;
using Model;
using Xunit;

namespace Model.Tests;

public class SchemaTests
{
    [Fact]
    public void Probe()
    {
        using var context = Schema.SqlServer();
        var script = context.Database.GenerateCreateScript();
        File.WriteAllText("/tmp/create.sql", script);
        foreach (var fk in context.Model.GetEntityTypes().SelectMany(e => e.GetForeignKeys()))
            if (fk.DeleteBehavior != DeleteBehavior.Restrict)
                Console.WriteLine($"FK {fk.DeclaringEntityType.ClrType.Name}.{string.Join(",", fk.Properties.Select(p => p.Name))} -> {fk.PrincipalEntityType.ClrType.Name} {fk.DeleteBehavior} nav={fk.DependentToPrincipal?.Name}/{fk.PrincipalToDependent?.Name}");
        using var lite = SqlServerStandIn.StandInDatabase.Open();
    }
}

internal static class Schema
{
    internal static SqlContext SqlServer() =>
        new(new DbContextOptionsBuilder<SqlContext>().UseSqlServer("Server=offline;Database=Model").Options);
}
