// Stand-in for Microsoft SQL Server, which these machines cannot run. The served SQLite provider,
// in memory, does the database work; this file is only the glue that makes it serve SqlContext.
using System.Data.Common;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Model;

namespace SqlServerStandIn;

public static class StandInDatabase
{
    /// <summary>
    /// A SqlContext on a fresh in-memory database: the tables created from the model, the
    /// SV_ProductWithVat view from the library's own SQL, and FN_ShadowText computed by
    /// CustomDBFunction.ReplaceAndLower. The context owns the connection, so disposing it drops
    /// the database.
    /// </summary>
    public static SqlContext Open()
    {
        var connection = new SqliteConnection("Data Source=:memory:;Foreign Keys=True");
        connection.Open();
        connection.CreateFunction("FN_ShadowText", (string input) => CustomDBFunction.ReplaceAndLower(input));
        var options = new DbContextOptionsBuilder<SqlContext>()
            .UseSqlite(connection, contextOwnsConnection: true)
            .AddInterceptors(new SchemaFreeFunctionInterceptor())
            .Options;
        var context = new SqlContext(options);
        context.Database.EnsureCreated();
        using var view = new StreamReader(typeof(SqlContext).Assembly.GetManifestResourceStream("SV_ProductWithVat.sql")!);
        context.Database.ExecuteSqlRaw(view.ReadToEnd());
        return context;
    }

    /// <summary>
    /// SQLite has no schemas, so the mapping's "dbo"."FN_ShadowText"(...) is sent as the plain
    /// FN_ShadowText(...) that the connection registered.
    /// </summary>
    private sealed class SchemaFreeFunctionInterceptor : DbCommandInterceptor
    {
        public override DbCommand CommandInitialized(CommandEndEventData eventData, DbCommand command)
        {
            command.CommandText = command.CommandText.Replace("\"dbo\".\"FN_ShadowText\"(", "FN_ShadowText(");
            return command;
        }
    }
}
