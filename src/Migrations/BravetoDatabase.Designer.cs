using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Model;

#nullable disable

namespace Model.Migrations
{
    [DbContext(typeof(SqlContext))]
    [Migration("20240817180907_BravetoDatabase")]
    public partial class BravetoDatabase : Migration
    {
        // Creates none of the tables that Down drops: their CREATE TABLE statements are not kept here.
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "ClientConfigurations");

            migrationBuilder.DropTable(
                name: "ClientUserClientBranches");

            migrationBuilder.DropTable(
                name: "ClientUserClientLockers");

            migrationBuilder.DropTable(
                name: "ClientUserClientModules");

            migrationBuilder.DropTable(
                name: "ClientUserClientStocks");

            migrationBuilder.DropTable(
                name: "ClientUserPermissions");

            migrationBuilder.DropTable(
                name: "ClientUserRefreshTokens");

            migrationBuilder.DropTable(
                name: "CustomerBankChecks");

            migrationBuilder.DropTable(
                name: "CustomerMoneyTransactions");

            migrationBuilder.DropTable(
                name: "Expenses");

            migrationBuilder.DropTable(
                name: "HandlerAssayItems");

            migrationBuilder.DropTable(
                name: "HandlerPriceListItems");

            migrationBuilder.DropTable(
                name: "HandlerProductAssaies");

            migrationBuilder.DropTable(
                name: "HandlerProductPriceListItems");

            migrationBuilder.DropTable(
                name: "HeardAboutUs");

            migrationBuilder.DropTable(
                name: "IPInfos");

            migrationBuilder.DropTable(
                name: "MangerRefreshTokens");

            migrationBuilder.DropTable(
                name: "OrderRequestItems");

            migrationBuilder.DropTable(
                name: "RefundCustomerMoneyTransactions");

            migrationBuilder.DropTable(
                name: "ReturnedPurchaseInvoiceItems");

            migrationBuilder.DropTable(
                name: "RSAssayItems");

            migrationBuilder.DropTable(
                name: "SecuritAssayItems");

            migrationBuilder.DropTable(
                name: "SecuritPriceListItems");

            migrationBuilder.DropTable(
                name: "SecuritProductAssaies");

            migrationBuilder.DropTable(
                name: "SecuritProductPriceListItems");

            migrationBuilder.DropTable(
                name: "Sellers");

            migrationBuilder.DropTable(
                name: "StockIncomingItems");

            migrationBuilder.DropTable(
                name: "StockOutcomingItems");

            migrationBuilder.DropTable(
                name: "StockTransferItems");

            migrationBuilder.DropTable(
                name: "SupplierBankChecks");

            migrationBuilder.DropTable(
                name: "UPVCAssayItemProducts");

            migrationBuilder.DropTable(
                name: "UPVCPriceListItems");

            migrationBuilder.DropTable(
                name: "ClientModules");

            migrationBuilder.DropTable(
                name: "PartTypePermissionTypes");

            migrationBuilder.DropTable(
                name: "SupplierMoneyTransactions");

            migrationBuilder.DropTable(
                name: "ExpenseCategories");

            migrationBuilder.DropTable(
                name: "HandlerUnits");

            migrationBuilder.DropTable(
                name: "HandlerAssaies");

            migrationBuilder.DropTable(
                name: "OrderRequests");

            migrationBuilder.DropTable(
                name: "PurchaseInvoiceItems");

            migrationBuilder.DropTable(
                name: "RSAssaies");

            migrationBuilder.DropTable(
                name: "RSMotorTypes");

            migrationBuilder.DropTable(
                name: "RSRemoteTypes");

            migrationBuilder.DropTable(
                name: "RSUnits");

            migrationBuilder.DropTable(
                name: "RSUploadTypes");

            migrationBuilder.DropTable(
                name: "AccessoriesStairss");

            migrationBuilder.DropTable(
                name: "SecuritUnitTypes");

            migrationBuilder.DropTable(
                name: "SecuritUnits");

            migrationBuilder.DropTable(
                name: "SecuritColors");

            migrationBuilder.DropTable(
                name: "SecuritGlassTypes");

            migrationBuilder.DropTable(
                name: "SecuritAssaies");

            migrationBuilder.DropTable(
                name: "StockIncomings");

            migrationBuilder.DropTable(
                name: "StockOutcomings");

            migrationBuilder.DropTable(
                name: "StockTransfers");

            migrationBuilder.DropTable(
                name: "UPVCAssayItems");

            migrationBuilder.DropTable(
                name: "Modules");

            migrationBuilder.DropTable(
                name: "ClientMoneyTransactions");

            migrationBuilder.DropTable(
                name: "ReturnedPurchaseInvoices");

            migrationBuilder.DropTable(
                name: "HandlerPriceLists");

            migrationBuilder.DropTable(
                name: "ProductUnits");

            migrationBuilder.DropTable(
                name: "RSPriceLists");

            migrationBuilder.DropTable(
                name: "RSUnitTypes");

            migrationBuilder.DropTable(
                name: "SecuritPriceLists");

            migrationBuilder.DropTable(
                name: "StockDocumentClassifications");

            migrationBuilder.DropTable(
                name: "AsbisarTypes");

            migrationBuilder.DropTable(
                name: "SilkTypes");

            migrationBuilder.DropTable(
                name: "UPVCAssaies");

            migrationBuilder.DropTable(
                name: "UPVCGlassTypes");

            migrationBuilder.DropTable(
                name: "UPVCUnitColors");

            migrationBuilder.DropTable(
                name: "UPVCUnits");

            migrationBuilder.DropTable(
                name: "ClientLockers");

            migrationBuilder.DropTable(
                name: "PurchaseInvoices");

            migrationBuilder.DropTable(
                name: "Products");

            migrationBuilder.DropTable(
                name: "Units");

            migrationBuilder.DropTable(
                name: "StockDocumentClassificationTypes");

            migrationBuilder.DropTable(
                name: "AssayStatus");

            migrationBuilder.DropTable(
                name: "Customers");

            migrationBuilder.DropTable(
                name: "ShipmentCosts");

            migrationBuilder.DropTable(
                name: "UPVCPriceLists");

            migrationBuilder.DropTable(
                name: "UPVCUnitTypes");

            migrationBuilder.DropTable(
                name: "ClientBanks");

            migrationBuilder.DropTable(
                name: "ClientStocks");

            migrationBuilder.DropTable(
                name: "Manufacturer");

            migrationBuilder.DropTable(
                name: "ProductCategories");

            migrationBuilder.DropTable(
                name: "Suppliers");

            migrationBuilder.DropTable(
                name: "ClientBranches");

            migrationBuilder.DropTable(
                name: "SupplierCompanies");

            migrationBuilder.DropTable(
                name: "ClientUsers");

            migrationBuilder.DropTable(
                name: "Townships");

            migrationBuilder.DropTable(
                name: "Clients");

            migrationBuilder.DropTable(
                name: "Towns");

            migrationBuilder.DropTable(
                name: "States");

            migrationBuilder.DropTable(
                name: "Countries");

            migrationBuilder.DropTable(
                name: "Mangers");
        }
    }
}
