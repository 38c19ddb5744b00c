// Goes through the library as a caller would, on the SQL Server stand-in of stubs/.
using Microsoft.EntityFrameworkCore;
using Model;
using Model.ClientSection;
using Model.ClientUserSection;
using Model.CustomerSection;
using Model.ProductSection;
using Model.SellerSection;
using Model.StockTransactionSection.Invoice;
using Model.StockTransactionSection.Sales;
using Model.SupplierSection;
using SqlServerStandIn;

// StandInDatabase.Open supplies the context for the whole run, and using var disposes it when the
// top-level statements end.
using var context = StandInDatabase.Open();

var client = new Client { Name = "Example Trading", Email = "office@example.test", IsActive = true };
var branch = new ClientBranch { Code = 1, Name = "Main branch", Client = client };
var stock = new ClientStock { Code = 1, Client = client, ClientBranch = branch };
var user = new ClientUser { UserName = "clerk", Email = "clerk@example.test", Name = "Clerk", Client = client };
// AddRange only marks these objects as Added. Nothing reaches the database until SaveChanges, and
// the foreign keys are filled in then from the navigation properties.
context.AddRange(client, branch, stock, user);

var category = new ProductCategory { Code = 1, Name = "Doors", Vat = 14, Client = client, Created = user };
var unit = new Unit { Code = 1, Name = "Piece", Client = client, Created = user };
var door = new Product { Code = 1, Name = "Oak Door", Vat = 5, ProductCategory = category, Client = client, Created = user };
// Vat is left unset on the mirror. The door sets its own Vat of 5, which differs from its
// category's 14.
var mirror = new Product { Code = 2, Name = "مِرآة الحمّام", ProductCategory = category, Client = client, Created = user };
var doorUnit = new ProductUnit { Code = 1, Product = door, Unit = unit, Client = client, Created = user };
var mirrorUnit = new ProductUnit { Code = 2, Product = mirror, Unit = unit, Client = client, Created = user };
context.AddRange(category, unit, door, mirror, doorUnit, mirrorUnit);

var supplier = new Supplier { Code = 1, Name = "Timber Co", Client = client, Created = user };
// Total is supplied by the caller, not computed: 5 doors at 100 each make 500. The supplier is
// reached only through the navigation, so it is inserted together with the invoice.
context.Add(new PurchaseInvoice
{
    Code = 1, Client = client, Created = user, ClientStock = stock, ClientBranch = branch, Supplier = supplier,
    ReleaseDate = DateTime.Today, Total = 500,
    PurchaseInvoiceItem = { new PurchaseInvoiceItem { Code = 1, Client = client, Product = door, ProductUnit = doorUnit, Count = 5, ItemPrice = 100 } },
});
// Customer, seller and price type are created inline and saved with the bill. One door at 150
// gives the Total of 150.
context.Add(new SalesBill
{
    Code = 1, Client = client, Created = user, ClientStock = stock, ClientBranch = branch,
    Customer = new Customer { Code = 1, Client = client },
    Seller = new Seller { Code = 1, Name = "Sami", Client = client },
    ProductPriceType = new ProductPriceType { Code = 1, Name = "Retail", Client = client },
    ReleaseDate = DateTime.Today, Total = 150,
    SalesBillItem = { new SalesBillItem { Code = 1, Client = client, Product = door, ProductUnit = doorUnit, Count = 1, ItemPrice = 150 } },
});
// A single SaveChanges inserts the whole graph, writing principals before the rows that reference
// them.
context.SaveChanges();
Console.WriteLine($"Saved client {client.Name}: {context.PurchaseInvoices.Count()} purchase invoice, {context.SalesBills.Count()} sales bill.");

Console.WriteLine("Products (SV_ProductWithVat):");
// Rows come back ordered by Code, so the door (1) is printed before the mirror (2).
foreach (var row in context.SV_ProductWithVat.OrderBy(p => p.Code))
    Console.WriteLine($"  {row.Code} {row.Name} | category {row.ProductCategory} | units {row.UnitsCount} | VAT {row.Vat}");

var search = "مراه الحمام";
// The search text is not spelled like the stored name, so the match depends on ReplaceAndLower
// being applied to both sides. Single throws unless exactly one product matches.
var found = context.Products.Single(p => CustomDBFunction.ReplaceAndLower(p.Name) == CustomDBFunction.ReplaceAndLower(search));
Console.WriteLine($"Search \"{search}\" found product {found.Code}: {found.Name}");

// Clearing the tracker detaches the client tracked above. A new Client carrying only its key can
// then be attached for removal without an identity clash.
context.ChangeTracker.Clear();
context.Clients.Remove(new Client { ClientId = client.ClientId });
try
{
    // The sales bill and its item saved above still reference the client through Restrict links,
    // and DbUpdateException is caught below for this save.
    context.SaveChanges();
    Console.WriteLine("Client deleted.");
}
catch (DbUpdateException e)
{
    // The inner exception carries the database's own refusal message.
    Console.WriteLine($"Deleting the client was refused: {e.InnerException?.Message}");
}
