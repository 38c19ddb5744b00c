/*
 * Changes the assay schema through Entity Framework Core. Up widens the Count columns of both
 * product assay tables from int to real and gives them an optional ExpirationDate. It also links
 * each assay table to ClientStocks through a nullable ClientStockId, with an index and a foreign
 * key. Down undoes each step in reverse order, removing constraints before the columns they depend
 * on and restoring Count to int last.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Model.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(SqlContext))]
    [Migration("20250504141007_HandlerAssayAndSecuritAssay")]
    public partial class HandlerAssayAndSecuritAssay : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Real is a 4-byte floating type, so existing whole counts up to 16,777,216 convert
            // exactly while larger ones may round; after this step fractional counts such as 0.5
            // can be stored.
            migrationBuilder.AlterColumn<float>(
                name: "Count",
                table: "SecuritProductAssaies",
                type: "real",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int");

            // Nullable, so rows already in the table receive NULL and no default value has to be
            // supplied.
            migrationBuilder.AddColumn<DateTime>(
                name: "ExpirationDate",
                table: "SecuritProductAssaies",
                type: "Date",
                nullable: true);

            // Nullable, so existing assays get NULL; the foreign key added below then accepts
            // them, because NULL references are not checked against ClientStocks.
            migrationBuilder.AddColumn<int>(
                name: "ClientStockId",
                table: "SecuritAssaies",
                type: "int",
                nullable: true);

            // Same int to real widening as for SecuritProductAssaies, with the same exact range
            // for whole counts.
            migrationBuilder.AlterColumn<float>(
                name: "Count",
                table: "HandlerProductAssaies",
                type: "real",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int");

            migrationBuilder.AddColumn<DateTime>(
                name: "ExpirationDate",
                table: "HandlerProductAssaies",
                type: "Date",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "ClientStockId",
                table: "HandlerAssaies",
                type: "int",
                nullable: true);

            // Indexes the new column that the foreign key below uses for its lookups.
            migrationBuilder.CreateIndex(
                name: "IX_SecuritAssaies_ClientStockId",
                table: "SecuritAssaies",
                column: "ClientStockId");

            migrationBuilder.CreateIndex(
                name: "IX_HandlerAssaies_ClientStockId",
                table: "HandlerAssaies",
                column: "ClientStockId");

            // Restrict means a ClientStocks row cannot be deleted while any HandlerAssaies row
            // still refers to it.
            migrationBuilder.AddForeignKey(
                name: "FK_HandlerAssaies_ClientStocks_ClientStockId",
                table: "HandlerAssaies",
                column: "ClientStockId",
                principalTable: "ClientStocks",
                principalColumn: "ClientStockId",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_SecuritAssaies_ClientStocks_ClientStockId",
                table: "SecuritAssaies",
                column: "ClientStockId",
                principalTable: "ClientStocks",
                principalColumn: "ClientStockId",
                onDelete: ReferentialAction.Restrict);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Foreign keys are dropped first, since a column that a constraint uses cannot be
            // dropped while the constraint exists.
            migrationBuilder.DropForeignKey(
                name: "FK_HandlerAssaies_ClientStocks_ClientStockId",
                table: "HandlerAssaies");

            migrationBuilder.DropForeignKey(
                name: "FK_SecuritAssaies_ClientStocks_ClientStockId",
                table: "SecuritAssaies");

            migrationBuilder.DropIndex(
                name: "IX_SecuritAssaies_ClientStockId",
                table: "SecuritAssaies");

            migrationBuilder.DropIndex(
                name: "IX_HandlerAssaies_ClientStockId",
                table: "HandlerAssaies");

            migrationBuilder.DropColumn(
                name: "ExpirationDate",
                table: "SecuritProductAssaies");

            // Safe to drop only now that the index and foreign key on this column are gone.
            migrationBuilder.DropColumn(
                name: "ClientStockId",
                table: "SecuritAssaies");

            migrationBuilder.DropColumn(
                name: "ExpirationDate",
                table: "HandlerProductAssaies");

            migrationBuilder.DropColumn(
                name: "ClientStockId",
                table: "HandlerAssaies");

            // Narrowing back to int cannot hold fractional parts, so a count such as 2.5 written
            // after Up does not keep its fraction.
            migrationBuilder.AlterColumn<int>(
                name: "Count",
                table: "SecuritProductAssaies",
                type: "int",
                nullable: false,
                oldClrType: typeof(float),
                oldType: "real");

            // Same narrowing for handler products, which returns both product tables to their
            // integer Count type.
            migrationBuilder.AlterColumn<int>(
                name: "Count",
                table: "HandlerProductAssaies",
                type: "int",
                nullable: false,
                oldClrType: typeof(float),
                oldType: "real");
        }
    }
}
