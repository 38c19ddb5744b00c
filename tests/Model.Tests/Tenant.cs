using Microsoft.EntityFrameworkCore;
using Model.ClientSection;
using Model.ClientUserSection;
using Model.ProductSection;
using SqlServerStandIn;
using Xunit;

namespace Model.Tests;

/// <summary>
/// A fresh stand-in database holding one client with a main branch, a stock and a user; rows
/// added through Own belong to that client and user and get a code of their own.
/// </summary>
internal sealed class Tenant : IDisposable
{
    public const string UserName = "owner";
    public const string Email = "owner@client.test";
    private static int code = 100;

    public SqlContext Db { get; } = StandInDatabase.Open();
    public int ClientId { get; }
    public int BranchId { get; }
    public int StockId { get; }
    public string UserId { get; }

    public Tenant()
    {
        var client = new Client { Name = "Client" };
        var branch = new ClientBranch { Code = 1, Name = "Main", Client = client };
        var stock = new ClientStock { Code = 1, Client = client, ClientBranch = branch };
        var user = new ClientUser { UserName = UserName, Email = Email, Client = client };
        Db.AddRange(client, branch, stock, user);
        Save();
        (ClientId, BranchId, StockId, UserId) = (client.ClientId, branch.ClientBranchId, stock.ClientStockId, user.Id);
    }

    public T Own<T>(T row, int? clientId = null) where T : BasicClientUserTable
    {
        row.Code = Interlocked.Increment(ref code);
        row.ClientId = clientId ?? ClientId;
        row.CreatedId = UserId;
        Db.Add(row);
        if (row is BasicClientUserBranchTable branchRow) branchRow.ClientBranchId = BranchId;
        return row;
    }

    public (Product, ProductUnit) Product(string name)
    {
        var product = Own(new Product { Name = name });
        return (product, Own(new ProductUnit { Product = product, Unit = Own(new Unit { Name = "Piece" }) }));
    }

    public int NewClient() => Saved(new Client { Name = "Other client" }).ClientId;

    /// <summary>A client money transaction saved on its own, for the rows that name one by id.</summary>
    public int Ledger() => Saved(Own(new ClientMoneyTransaction())).ClientMoneyTransactionId;

    public void Save()
    {
        Db.SaveChanges();
        Db.ChangeTracker.Clear();
    }

    public void Refused()
    {
        Assert.Throws<DbUpdateException>(() => Db.SaveChanges());
        Db.ChangeTracker.Clear();
    }

    private T Saved<T>(T row) where T : class
    {
        Db.Add(row);
        Save();
        return row;
    }

    public void Dispose() => Db.Dispose();
}
