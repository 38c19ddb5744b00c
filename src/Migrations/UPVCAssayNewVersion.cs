/*
 * Makes ReleaseDate on UPVCAssaies required and optionally links each row to a ClientStocks row
 * through a new indexed ClientStockId foreign key. Down undoes these steps in reverse order.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Model.Migrations
{
    /// <inheritdoc />
    public partial class UPVCAssayNewVersion : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The default value gives the now non-nullable column DateTime.MinValue as its
            // fallback value.
            migrationBuilder.AlterColumn<DateTime>(
                name: "ReleaseDate",
                table: "UPVCAssaies",
                type: "Date",
                nullable: false,
                defaultValue: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                oldClrType: typeof(DateTime),
                oldType: "Date",
                oldNullable: true);

            // Nullable, so existing rows need no value and stay unlinked.
            migrationBuilder.AddColumn<int>(
                name: "ClientStockId",
                table: "UPVCAssaies",
                type: "int",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_UPVCAssaies_ClientStockId",
                table: "UPVCAssaies",
                column: "ClientStockId");

            // Restrict means deleting a ClientStocks row that is still referenced here is refused.
            migrationBuilder.AddForeignKey(
                name: "FK_UPVCAssaies_ClientStocks_ClientStockId",
                table: "UPVCAssaies",
                column: "ClientStockId",
                principalTable: "ClientStocks",
                principalColumn: "ClientStockId",
                onDelete: ReferentialAction.Restrict);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign key goes first, because the column cannot be dropped while a constraint
            // references it.
            migrationBuilder.DropForeignKey(
                name: "FK_UPVCAssaies_ClientStocks_ClientStockId",
                table: "UPVCAssaies");

            migrationBuilder.DropIndex(
                name: "IX_UPVCAssaies_ClientStockId",
                table: "UPVCAssaies");

            migrationBuilder.DropColumn(
                name: "ClientStockId",
                table: "UPVCAssaies");

            // Making the column nullable again keeps the dates that are stored, rather than
            // turning them back into nulls.
            migrationBuilder.AlterColumn<DateTime>(
                name: "ReleaseDate",
                table: "UPVCAssaies",
                type: "Date",
                nullable: true,
                oldClrType: typeof(DateTime),
                oldType: "Date");
        }
    }
}
