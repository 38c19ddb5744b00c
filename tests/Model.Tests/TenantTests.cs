/*
 * Saves entity graphs through a disposable Tenant fixture and reads them back, checking
 * navigations and unique constraints. Each test gets a fresh Tenant with a seeded client, branch,
 * stock and user. The fixture exposes their IDs along with Own, Save, Refused and NewClient. The
 * uniqueness tests first save the valid rows, then add one duplicate at a time and call Refused
 * after each, so every conflict is checked on its own.
 */
using Microsoft.EntityFrameworkCore;
using Core.Enum.Table;
using Model.ClientSection;
using Model.ClientUserSection;
using Model.MangerSection;
using Model.TuningSection;
using Xunit;

namespace Model.Tests;

public class TenantTests
{
    [Fact]
    public void Client_IsSavedWithItsRowsAndReadBack()
    {
        // Own hands back the entity it is given, which is why its result can be kept or have Code
        // set. An optional second argument names the client that owns the entity.
        using var t = new Tenant();
        var bank = t.Own(new ClientBank { Name = "City bank" });
        t.Db.AddRange(
            new ClientLocker { Code = 1, ClientId = t.ClientId, ClientBranchId = t.BranchId, ClientBank = bank },
            new ClientModule { ClientId = t.ClientId, Module = new Module { NameEn = "Stock" } },
            new ClientConfiguration { ClientId = t.ClientId, Json = "{\"theme\":1}" });
        // Nothing on this transaction is set by the test, yet the read-back expects it to reach
        // the branch named "Main", so that link comes from the Tenant's Own.
        t.Own(new ClientMoneyTransaction());
        t.Save();

        // Single works here because this Tenant holds only its own seeded client, since NewClient
        // is never called.
        var client = t.Db.Clients
            .Include(c => c.ClientBranch).ThenInclude(b => b.ClientStock)
            .Include(c => c.ClientLocker).ThenInclude(l => l.ClientBank)
            .Include(c => c.ClientModule).ThenInclude(m => m.Module)
            .Include(c => c.ClientMoneyTransaction).ThenInclude(m => m.ClientBranch)
            .Include(c => c.ClientBank).Include(c => c.ClientUser)
            .Single();
        // The seeded branch must carry exactly one stock, and that stock must be the one whose ID
        // the Tenant exposes.
        Assert.Equal(t.StockId, client.ClientBranch.Single().ClientStock.Single().ClientStockId);
        Assert.Equal("City bank", client.ClientLocker.Single().ClientBank.Name);
        Assert.Equal("Stock", client.ClientModule.Single().Module.NameEn);
        Assert.Equal("Main", client.ClientMoneyTransaction.Single().ClientBranch.Name);
        Assert.Equal(Tenant.UserName, client.ClientUser.Single().UserName);
        Assert.Equal("{\"theme\":1}", t.Db.ClientConfigurations.Single(c => c.ClientId == t.ClientId).Json);
    }

    [Fact]
    public void Code_IsUniqueWithinOneClientOnly()
    {
        using var t = new Tenant();
        var other = t.NewClient();
        // This row and the bank below belong to the other client, so they take code 1 and code 7
        // first and save without a clash.
        t.Db.Add(new ClientBranch { Code = 1, ClientId = other });
        t.Own(new ClientBank(), other).Code = 7;
        t.Save();

        // The other client's code 1 was accepted, so refusing this row shows that the clash is
        // with a row of the Tenant's own client.
        t.Db.Add(new ClientBranch { Code = 1, ClientId = t.ClientId });
        t.Refused();
        // Neither bank clashes with the other client's code 7. They are refused only because both
        // share code 7 under one client.
        t.Own(new ClientBank()).Code = 7;
        t.Own(new ClientBank()).Code = 7;
        t.Refused();
    }

    [Fact]
    public void ClientUser_IsSavedWithGrantsPermissionsAndTokens()
    {
        using var t = new Tenant();
        // The locker, the client module and the permission pair are new objects inside the grants.
        // Adding the grants inserts them too, before the grant rows that point at them.
        t.Db.AddRange(
            new ClientUserClientBranch { ClientUserId = t.UserId, ClientBranchId = t.BranchId },
            new ClientUserClientStock { ClientUserId = t.UserId, ClientStockId = t.StockId },
            new ClientUserClientLocker { ClientUserId = t.UserId, ClientLocker = new ClientLocker { Code = 1, ClientId = t.ClientId } },
            new ClientUserClientModule { ClientUserId = t.UserId, ClientModule = new ClientModule { ClientId = t.ClientId, Module = new Module { NameEn = "Sales" } } },
            new ClientUserPermission { ClientUserId = t.UserId, PartTypePermissionType = new PartTypePermissionType { PartTypeId = (PartTypeEnum)2, PermissionTypeId = (PermissionTypeEnum)3 } },
            new ClientUserRefreshToken { ClientUserId = t.UserId, Token = "refresh", ExpiresUtc = new DateTime(2030, 1, 1) });
        t.Save();

        var user = t.Db.ClientUsers
            .Include(u => u.ClientUserClientBranch).ThenInclude(g => g.ClientBranch)
            .Include(u => u.ClientUserClientStock)
            .Include(u => u.ClientUserClientLocker).ThenInclude(g => g.ClientLocker)
            .Include(u => u.ClientUserClientModule).ThenInclude(g => g.ClientModule.Module)
            .Include(u => u.ClientUserPermission).ThenInclude(p => p.PartTypePermissionType)
            .Include(u => u.ClientUserRefreshToken)
            .Single();
        Assert.Equal("Main", user.ClientUserClientBranch.Single().ClientBranch.Name);
        Assert.Equal(t.StockId, user.ClientUserClientStock.Single().ClientStockId);
        Assert.Equal(1, user.ClientUserClientLocker.Single().ClientLocker.Code);
        Assert.Equal("Sales", user.ClientUserClientModule.Single().ClientModule.Module.NameEn);
        Assert.Equal((PermissionTypeEnum)3, user.ClientUserPermission.Single().PartTypePermissionType.PermissionTypeId);
        Assert.Equal("refresh", user.ClientUserRefreshToken.Single().Token);
    }

    [Fact]
    public void ClientUser_EmailUserNameAndGrantsAreUnique()
    {
        using var t = new Tenant();
        // The email repeats the seeded user's email while the user name differs, so only the email
        // can cause the refusal.
        t.Db.Add(new ClientUser { UserName = "second", Email = Tenant.Email, ClientId = t.ClientId });
        t.Refused();
        t.Db.Add(new ClientUser { UserName = Tenant.UserName, Email = "second@client.test", ClientId = t.ClientId });
        t.Refused();

        var locker = new ClientLocker { Code = 1, ClientId = t.ClientId };
        t.Db.AddRange(locker, new ClientUserClientBranch { ClientUserId = t.UserId, ClientBranchId = t.BranchId },
            new ClientUserClientStock { ClientUserId = t.UserId, ClientStockId = t.StockId });
        // The locker is saved first so that its generated ClientLockerId exists before the grant
        // below refers to it by ID alone.
        t.Save();
        t.Db.Add(new ClientUserClientLocker { ClientUserId = t.UserId, ClientLockerId = locker.ClientLockerId });
        t.Save();

        // Each grant now repeats an existing user-and-target pair, so each refusal tests one
        // pair's uniqueness.
        t.Db.Add(new ClientUserClientBranch { ClientUserId = t.UserId, ClientBranchId = t.BranchId });
        t.Refused();
        t.Db.Add(new ClientUserClientStock { ClientUserId = t.UserId, ClientStockId = t.StockId });
        t.Refused();
        t.Db.Add(new ClientUserClientLocker { ClientUserId = t.UserId, ClientLockerId = locker.ClientLockerId });
        t.Refused();
    }

    [Fact]
    public void Manger_HasTokensAndAuditsClientsAndLookups()
    {
        using var t = new Tenant();
        // The one Manger object fills three audit roles and a country's creator, yet it is
        // inserted only once. The refresh token gets its owner's key from the collection it is
        // added to.
        var manger = new Manger { UserName = "admin", Email = "admin@app.test" };
        manger.MangerRefreshToken.Add(new MangerRefreshToken { Token = "m-token", ExpiresUtc = new DateTime(2030, 1, 1) });
        t.Db.AddRange(
            new Client { Name = "Closed", Created = manger, Modified = manger, Deactivate = manger, DeactivateDate = new DateTime(2026, 1, 1) },
            new Country { NameEn = "Egypt", Created = manger });
        t.Save();

        var client = t.Db.Clients.Include(c => c.Created).Include(c => c.Modified).Include(c => c.Deactivate).Single(c => c.Name == "Closed");
        Assert.Equal(["admin", "admin", "admin"], new[] { client.Created.UserName, client.Modified.UserName, client.Deactivate.UserName });
        Assert.Equal("admin", t.Db.Countries.Include(c => c.Created).Single().Created.UserName);
        Assert.Equal("m-token", t.Db.Mangers.Include(m => m.MangerRefreshToken).Single().MangerRefreshToken.Single().Token);

        // The email repeats while the user name differs. The next add flips that, so each unique
        // column is tested on its own.
        t.Db.Add(new Manger { UserName = "admin2", Email = "admin@app.test" });
        t.Refused();
        t.Db.Add(new Manger { UserName = "admin", Email = "admin2@app.test" });
        t.Refused();
    }

    [Fact]
    public void Lookups_AreSavedAndReadBack()
    {
        using var t = new Tenant();
        // Adding only the township inserts its town, state and country as well, because they are
        // reached through its references.
        var township = new Township { NameEn = "Zamalek", Town = new Town { NameEn = "Cairo", State = new State { NameEn = "Cairo", Country = new Country { NameEn = "Egypt" } } } };
        var parent = new Module { NameEn = "Sales", Children = { new Module { NameEn = "Bills" }, new Module { NameEn = "Returns" } } };
        t.Db.AddRange(township, parent, new HeardAboutUs { NameEn = "Friend" }, new IPInfo { IP = "192.0.2.1", City = "Cairo" },
            new PartTypePermissionType { PartTypeId = (PartTypeEnum)1, PermissionTypeId = (PermissionTypeEnum)1 });
        t.Save();

        var country = t.Db.Countries.Include(c => c.State).ThenInclude(s => s.Town).ThenInclude(w => w.Township).Single();
        Assert.Equal("Zamalek", country.State.Single().Town.Single().Township.Single().NameEn);
        // A null ParentId picks out the root module, and Order sorts the names because read order
        // is not guaranteed.
        Assert.Equal(["Bills", "Returns"], t.Db.Modules.Include(m => m.Children).Single(m => m.ParentId == null).Children.Select(c => c.NameEn).Order());
        Assert.Equal("Friend", t.Db.HeardAboutUs.Single().NameEn);
        Assert.Equal("Cairo", t.Db.IPInfos.Single().City);
        Assert.Single(t.Db.PartTypePermissionTypes);
    }

    [Fact]
    public void Lookups_IpAndPartPermissionPairAreUnique()
    {
        using var t = new Tenant();
        // Both pairs share a part type but differ in permission type, so they save. This shows
        // that uniqueness covers the pair and not the part type alone.
        t.Db.AddRange(new IPInfo { IP = "192.0.2.1" },
            new PartTypePermissionType { PartTypeId = (PartTypeEnum)1, PermissionTypeId = (PermissionTypeEnum)1 },
            new PartTypePermissionType { PartTypeId = (PartTypeEnum)1, PermissionTypeId = (PermissionTypeEnum)2 });
        t.Save();

        t.Db.Add(new IPInfo { IP = "192.0.2.1" });
        t.Refused();
        t.Db.Add(new PartTypePermissionType { PartTypeId = (PartTypeEnum)1, PermissionTypeId = (PermissionTypeEnum)2 });
        t.Refused();
    }
}
