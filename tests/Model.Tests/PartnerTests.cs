/*
 * Tests for suppliers, customers, sellers, expenses, and shipment and additional costs, checking
 * that each saves with its links to branches, lockers, banks and ledger entries. Entries from
 * t.Ledger are ids that money rows point at. The last test adds a second row that reuses an entry
 * and expects the save to be refused. Several rows set no branch yet are expected to read back the
 * tenant's branch, named Main.
 */
using Microsoft.EntityFrameworkCore;
using Model.ClientSection;
using Model.CustomerSection;
using Model.ExpenseSection;
using Model.ProductSection;
using Model.SellerSection;
using Model.ShipmentSection;
using Model.SupplierSection;
using Xunit;

namespace Model.Tests;

public class PartnerTests
{
    [Fact]
    public void Suppliers_CompaniesTransactionsAndBankChecks()
    {
        using var t = new Tenant();
        var (paid, checkEntry) = (t.Ledger(), t.Ledger());
        var supplier = t.Own(new Supplier { Name = "Ali", SupplierCompany = t.Own(new SupplierCompany { Name = "Timber Co" }) });
        // The locker is created with new rather than Own and is shared by the money transaction
        // and the bank check, both of which save it through the graph. Code 1 is the value the
        // reload checks.
        var locker = new ClientLocker { Code = 1, ClientId = t.ClientId };
        t.Own(new SupplierMoneyTransaction { Supplier = supplier, ClientBranchId = t.BranchId, ClientLocker = locker, ClientMoneyTransactionId = paid, Out = 250 });
        t.Own(new SupplierBankCheck { Supplier = supplier, ClientBank = t.Own(new ClientBank { Name = "City bank" }), ClientLocker = locker, ClientMoneyTransactionId = checkEntry, BankCheckNo = "CH-1", Value = 99.5m });
        t.Save();

        // SupplierMoneyTransaction is included twice so that both its ledger entry and its locker
        // load.
        var saved = t.Db.Suppliers.Include(s => s.SupplierCompany)
            .Include(s => s.SupplierMoneyTransaction).ThenInclude(m => m.ClientMoneyTransaction)
            .Include(s => s.SupplierMoneyTransaction).ThenInclude(m => m.ClientLocker)
            .Include(s => s.SupplierBankCheck).ThenInclude(c => c.ClientBank).Single();
        Assert.Equal("Timber Co", saved.SupplierCompany.Name);
        var money = saved.SupplierMoneyTransaction.Single();
        Assert.Equal((250f, paid, 1), (money.Out, money.ClientMoneyTransaction.ClientMoneyTransactionId, money.ClientLocker.Code));
        var check = saved.SupplierBankCheck.Single();
        // The check sets no branch, yet it is expected to read back with the tenant's branch id.
        Assert.Equal(("City bank", 99.5m, t.BranchId), (check.ClientBank.Name, check.Value, check.ClientBranchId));
    }

    [Fact]
    public void Customers_TransactionsRefundsChecksAndPriceTypes()
    {
        using var t = new Tenant();
        // Five separate ledger entries, so no row in this test reuses one.
        var (cash, visa, refund, received, collected) = (t.Ledger(), t.Ledger(), t.Ledger(), t.Ledger(), t.Ledger());
        t.Own(new Customer());
        // One customer money transaction can point at two entries: one for cash and one for visa.
        t.Own(new CustomerMoneyTransaction { CashClientMoneyTransactionId = cash, VisaClientMoneyTransactionId = visa });
        t.Own(new RefundCustomerMoneyTransaction { ClientMoneyTransactionId = refund });
        // The check links a received entry and a collection entry, which are checked separately
        // after the reload.
        t.Own(new CustomerBankCheck
        {
            ClientBank = t.Own(new ClientBank { Name = "City bank" }), Supplier = t.Own(new Supplier { Name = "Ali" }),
            ClientMoneyTransactionId = received, CollectionClientMoneyTransactionId = collected,
        });
        // This row goes straight to the context; only its price type passes through Own.
        t.Db.Add(new CustomerProductPriceType { ProductPriceType = t.Own(new ProductPriceType { Name = "Wholesale" }) });
        t.Save();

        Assert.Single(t.Db.Customers);
        var money = t.Db.CustomerMoneyTransactions.Include(m => m.ClientBranch).Single();
        Assert.Equal((cash, visa, "Main"), (money.CashClientMoneyTransactionId, money.VisaClientMoneyTransactionId, money.ClientBranch.Name));
        Assert.Equal(refund, t.Db.RefundCustomerMoneyTransactions.Single().ClientMoneyTransactionId);
        var bank = t.Db.ClientBanks.Include(b => b.CustomerBankCheck).ThenInclude(c => c.Supplier).Single();
        var check = bank.CustomerBankCheck.Single();
        Assert.Equal(("Ali", received, collected), (check.Supplier.Name, check.ClientMoneyTransactionId, check.CollectionClientMoneyTransactionId));
        Assert.Equal("Wholesale", t.Db.CustomerProductPriceTypes.Include(c => c.ProductPriceType).Single().ProductPriceType.Name);
    }

    [Fact]
    public void SellersExpensesAndCosts()
    {
        using var t = new Tenant();
        var paid = t.Ledger();
        t.Own(new Seller { Name = "Sami", Mobile = "0100" });
        // The expense sets no branch, yet below it is expected to load with the branch named Main.
        t.Own(new Expense { ExpenseCategory = t.Own(new ExpenseCategory()), ClientMoneyTransactionId = paid });
        t.Own(new ShipmentCost { Location = "Giza", Cost = 20 });
        t.Own(new AdditionalCost { Location = "Crane", Cost = 75 });
        t.Save();

        Assert.Equal("0100", t.Db.Sellers.Single().Mobile);
        var expense = t.Db.ExpenseCategories.Include(c => c.Expense).ThenInclude(e => e.ClientBranch).Single().Expense.Single();
        Assert.Equal((paid, "Main"), (expense.ClientMoneyTransactionId, expense.ClientBranch.Name));
        Assert.Equal(20f, t.Db.ShipmentCosts.Single(c => c.Location == "Giza").Cost);
        Assert.Equal(75f, t.Db.AdditionalCosts.Single(c => c.Location == "Crane").Cost);
    }

    [Fact]
    public void LedgerEntry_BacksOneRowOnly()
    {
        using var t = new Tenant();
        // Six distinct entries. entry is shared on purpose, the others are each used once in the
        // first save, and fourth stays unused for the second check below.
        var (entry, collected, first, second, third, fourth) = (t.Ledger(), t.Ledger(), t.Ledger(), t.Ledger(), t.Ledger(), t.Ledger());
        var bank = t.Own(new ClientBank());
        var category = t.Own(new ExpenseCategory());
        // The first two checks both leave the collection entry empty and still save together.
        t.Own(new CustomerBankCheck { ClientBank = bank, ClientMoneyTransactionId = first });
        t.Own(new CustomerBankCheck { ClientBank = bank, ClientMoneyTransactionId = second });
        t.Own(new CustomerBankCheck { ClientBank = bank, ClientMoneyTransactionId = third, CollectionClientMoneyTransactionId = collected });
        // The expense and the refund both use entry and save without conflict. Reuse is therefore
        // refused only within the same kind of row.
        t.Own(new Expense { ExpenseCategory = category, ClientMoneyTransactionId = entry });
        t.Own(new RefundCustomerMoneyTransaction { ClientMoneyTransactionId = entry });
        t.Save();

        // Uncollected checks don't collide (above); a check's entry, a collection entry, an
        // expense's or a refund's entry is taken once.
        t.Own(new CustomerBankCheck { ClientBankId = bank.ClientBankId, ClientMoneyTransactionId = first });
        t.Refused();
        // fourth is unused, so only the repeated collected entry causes this refusal.
        t.Own(new CustomerBankCheck { ClientBankId = bank.ClientBankId, ClientMoneyTransactionId = fourth, CollectionClientMoneyTransactionId = collected });
        t.Refused();
        t.Own(new Expense { ExpenseCategoryId = category.ExpenseCategoryId, ClientMoneyTransactionId = entry });
        t.Refused();
        t.Own(new RefundCustomerMoneyTransaction { ClientMoneyTransactionId = entry });
        t.Refused();
    }
}
