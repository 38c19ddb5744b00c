/*
 * Tests that stock documents save and load with their lines and links. They cover purchase
 * invoices with returns and order requests, sales bills with payments, returns, refunds and
 * shipment, and stock incoming, outgoing and transfers between two stocks. Each test builds
 * related rows through a Tenant, saves once, then reloads through chained Include and ThenInclude
 * calls and compares counts, names and ids. Returned lines point at the original invoice or bill
 * line, so the reloads check that the same return line is reached both from the original line and
 * from the return document.
 */
using Microsoft.EntityFrameworkCore;
using Model.ClientSection;
using Model.CustomerSection;
using Model.ProductSection;
using Model.SellerSection;
using Model.ShipmentSection;
using Model.StockTransactionSection;
using Model.StockTransactionSection.Invoice;
using Model.StockTransactionSection.Sales;
using Model.SupplierSection;
using Xunit;

namespace Model.Tests;

public class DocumentTests
{
    [Fact]
    public void Purchasing_InvoicesReturnsAndOrderRequests()
    {
        using var t = new Tenant();
        var (product, piece) = t.Product("Oak door");
        // The invoice total of 500 matches 5 pieces at an item price of 100. The return below
        // takes back 1 piece, worth 100.
        var invoice = t.Own(new PurchaseInvoice { ClientStockId = t.StockId, ClientBranchId = t.BranchId, Supplier = t.Own(new Supplier { Name = "Timber" }), Total = 500 });
        var item = t.Own(new PurchaseInvoiceItem { PurchaseInvoice = invoice, Product = product, ProductUnit = piece, Count = 5, ItemPrice = 100 });
        var returned = t.Own(new ReturnedPurchaseInvoice { PurchaseInvoice = invoice, Total = 100 });
        t.Own(new ReturnedPurchaseInvoiceItem { ReturnedPurchaseInvoice = returned, PurchaseInvoiceItem = item, Count = 1 });
        var order = t.Own(new OrderRequest { ClientBranchId = t.BranchId });
        t.Own(new OrderRequestItem { OrderRequest = order, Product = product, ProductUnit = piece, Count = 3 });
        t.Save();

        // ReturnedPurchaseInvoiceItem is loaded through both the invoice line and the return
        // document, so both paths come back filled for the Same check below.
        var saved = t.Db.PurchaseInvoices.Include(i => i.Supplier).Include(i => i.ClientStock)
            .Include(i => i.PurchaseInvoiceItem).ThenInclude(i => i.ReturnedPurchaseInvoiceItem)
            .Include(i => i.ReturnedPurchaseInvoice).ThenInclude(r => r.ReturnedPurchaseInvoiceItem).Single();
        Assert.Equal(("Timber", t.StockId, 5f), (saved.Supplier.Name, saved.ClientStock.ClientStockId, saved.PurchaseInvoiceItem.Single().Count));
        // Assert.Same passes because a single context returns one tracked instance per key. The
        // return line reached from the invoice line is therefore the very object reached from the
        // return document.
        Assert.Same(saved.PurchaseInvoiceItem.Single().ReturnedPurchaseInvoiceItem.Single(), saved.ReturnedPurchaseInvoice.Single().ReturnedPurchaseInvoiceItem.Single());
        Assert.Equal(3f, t.Db.OrderRequests.Include(o => o.OrderRequestItem).Single().OrderRequestItem.Single().Count);
    }

    [Fact]
    public void Sales_BillWithItemsPaymentsReturnsAndShipment()
    {
        using var t = new Tenant();
        // The ledger entry id that the refund transaction will point at; it is compared again
        // after the reload.
        var refundEntry = t.Ledger();
        var (product, piece) = t.Product("Oak door");
        // Total 300 equals 2 pieces at 150. Shipment price 20 and additional expenses 7.5 are
        // stored beside it, the latter as a decimal.
        var bill = t.Own(new SalesBill
        {
            ClientStockId = t.StockId, ClientBranchId = t.BranchId, Total = 300, ShipmentPrice = 20, AdditionalExpenses = 7.5m,
            Customer = t.Own(new Customer()), Seller = t.Own(new Seller { Name = "Sami" }),
            ProductPriceType = t.Own(new ProductPriceType { Name = "Retail" }), ShipmentCost = t.Own(new ShipmentCost { Location = "Giza", Cost = 20 }),
        });
        var item = t.Own(new SalesBillItem { SalesBill = bill, Product = product, ProductUnit = piece, Count = 2, ItemPrice = 150 });
        t.Own(new SalesBillPayment { SalesBill = bill, CustomerMoneyTransaction = t.Own(new CustomerMoneyTransaction()), Paid = 100 });
        var returned = t.Own(new ReturnedSalesBill { SalesBill = bill, Total = 150 });
        t.Own(new ReturnedSalesBillItem { ReturnedSalesBill = returned, SalesBillItem = item, Count = 1 });
        t.Own(new RefundCustomerMoneyTransaction { ReturnedSalesBill = returned, ClientMoneyTransactionId = refundEntry });
        t.Save();

        // ReturnedSalesBill is included twice so that both its items and its refund transactions
        // load. One Include path can follow only one branch through ThenInclude.
        var saved = t.Db.SalesBills.Include(b => b.Seller).Include(b => b.ShipmentCost).Include(b => b.Customer)
            .Include(b => b.SalesBillItem).Include(b => b.SalesBillPayment).ThenInclude(p => p.CustomerMoneyTransaction)
            .Include(b => b.ReturnedSalesBill).ThenInclude(r => r.ReturnedSalesBillItem)
            .Include(b => b.ReturnedSalesBill).ThenInclude(r => r.RefundCustomerMoneyTransaction).Single();
        Assert.Equal(("Sami", "Giza", 20f, 7.5m), (saved.Seller.Name, saved.ShipmentCost.Location, saved.ShipmentPrice, saved.AdditionalExpenses));
        Assert.NotNull(saved.Customer);
        Assert.Equal(100f, saved.SalesBillPayment.Single().Paid);
        Assert.NotNull(saved.SalesBillPayment.Single().CustomerMoneyTransaction);
        var ret = saved.ReturnedSalesBill.Single();
        Assert.Same(saved.SalesBillItem.Single(), ret.ReturnedSalesBillItem.Single().SalesBillItem);
        Assert.Equal(refundEntry, ret.RefundCustomerMoneyTransaction.Single().ClientMoneyTransactionId);
    }

    [Fact]
    public void StockMovements_IncomingOutgoingAndTransfers()
    {
        using var t = new Tenant();
        var (product, piece) = t.Product("Oak door");
        // A second stock of the same client, with code 2, is added straight to the context and
        // serves as the transfer's destination.
        var store = new ClientStock { Code = 2, ClientId = t.ClientId };
        t.Db.Add(store);
        // The classification type is created inline and saved together with the classification
        // through the object graph.
        var receipt = t.Own(new StockDocumentClassification { Name = "Opening", StockDocumentClassificationType = new StockDocumentClassificationType { NameEn = "In" } });
        var incoming = t.Own(new StockIncoming { ClientStockId = t.StockId, StockDocumentClassification = receipt });
        t.Own(new StockIncomingItem { StockIncoming = incoming, Product = product, ProductUnit = piece, Count = 10 });
        var outgoing = t.Own(new StockOutcoming { ClientStockId = t.StockId });
        t.Own(new StockOutcomingItem { StockOutcoming = outgoing, Product = product, ProductUnit = piece, Count = 2 });
        // The transfer moves 3 pieces from the tenant's stock to the new one. The main stock
        // should list it only under StockTransferFrom, and the code 2 stock only under
        // StockTransferTo.
        var transfer = t.Own(new StockTransfer { FromClientStockId = t.StockId, ToClientStock = store });
        t.Own(new StockTransferItem { StockTransfer = transfer, Product = product, ProductUnit = piece, Count = 3 });
        t.Save();

        var main = t.Db.ClientStocks.Include(s => s.StockIncoming).ThenInclude(i => i.StockIncomingItem)
            .Include(s => s.StockOutcoming).ThenInclude(o => o.StockOutcomingItem)
            .Include(s => s.StockTransferFrom).ThenInclude(s => s.StockTransferItem).Include(s => s.StockTransferTo)
            .Single(s => s.ClientStockId == t.StockId);
        Assert.Equal(10f, main.StockIncoming.Single().StockIncomingItem.Single().Count);
        Assert.Equal(2f, main.StockOutcoming.Single().StockOutcomingItem.Single().Count);
        Assert.Equal((store.ClientStockId, 3f), (main.StockTransferFrom.Single().ToClientStockId, main.StockTransferFrom.Single().StockTransferItem.Single().Count));
        Assert.Empty(main.StockTransferTo);
        Assert.Single(t.Db.ClientStocks.Include(s => s.StockTransferTo).Single(s => s.Code == 2).StockTransferTo);
        // Single works because only the type created above exists. The chain follows the type to
        // its classification and on to the incoming document that used it.
        var type = t.Db.StockDocumentClassificationTypes.Include(c => c.StockDocumentClassification).ThenInclude(c => c.StockIncoming).Single();
        Assert.Equal(incoming.StockIncomingId, type.StockDocumentClassification.Single().StockIncoming.Single().StockIncomingId);
    }
}
