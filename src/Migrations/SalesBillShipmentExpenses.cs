/*
 * Adds extra-expense and shipment fields to SalesBills and optionally links each bill to a
 * ShipmentCosts row. Up adds the columns, then an index and foreign key on the link column. Down
 * undoes this, removing the key and index before the column they use.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Model.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(SqlContext))]
    [Migration("20250601000000_SalesBillShipmentExpenses")]
    public class SalesBillShipmentExpenses : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Non-nullable with default 0, so existing bills get a value when the column is added.
            migrationBuilder.AddColumn<decimal>(
                name: "AdditionalExpenses",
                table: "SalesBills",
                type: "decimal(18, 2)",
                nullable: false,
                defaultValue: 0m);

            // Stored as single-precision real, unlike the decimal AdditionalExpenses; existing
            // rows also get 0.
            migrationBuilder.AddColumn<float>(
                name: "ShipmentPrice",
                table: "SalesBills",
                type: "real",
                nullable: false,
                defaultValue: 0f);

            // Nullable, so existing bills need no shipment cost and the foreign key below accepts
            // them.
            migrationBuilder.AddColumn<int>(
                name: "ShipmentCostId",
                table: "SalesBills",
                type: "int",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_SalesBills_ShipmentCostId",
                table: "SalesBills",
                column: "ShipmentCostId");

            // Restrict blocks deleting a ShipmentCosts row while any bill still refers to it.
            migrationBuilder.AddForeignKey(
                name: "FK_SalesBills_ShipmentCosts_ShipmentCostId",
                table: "SalesBills",
                column: "ShipmentCostId",
                principalTable: "ShipmentCosts",
                principalColumn: "ShipmentCostId",
                onDelete: ReferentialAction.Restrict);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropped first, since the column cannot be removed while this constraint refers to
            // it.
            migrationBuilder.DropForeignKey(
                name: "FK_SalesBills_ShipmentCosts_ShipmentCostId",
                table: "SalesBills");

            migrationBuilder.DropIndex(
                name: "IX_SalesBills_ShipmentCostId",
                table: "SalesBills");

            migrationBuilder.DropColumn(
                name: "AdditionalExpenses",
                table: "SalesBills");

            migrationBuilder.DropColumn(
                name: "ShipmentPrice",
                table: "SalesBills");

            // Removed last, after the key and index built on it are gone.
            migrationBuilder.DropColumn(
                name: "ShipmentCostId",
                table: "SalesBills");
        }
    }
}
