using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Model.Migrations
{
    [DbContext(typeof(SqlContext))]
    [Migration("20250419115325_SellerNewVersion")]
    public partial class SellerNewVersion : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<int>(
                name: "SellerId",
                table: "UPVCAssaies",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "SellerId",
                table: "SecuritAssaies",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "SellerId",
                table: "RSAssaies",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "SellerId",
                table: "HandlerAssaies",
                type: "int",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_UPVCAssaies_SellerId",
                table: "UPVCAssaies",
                column: "SellerId");

            migrationBuilder.CreateIndex(
                name: "IX_SecuritAssaies_SellerId",
                table: "SecuritAssaies",
                column: "SellerId");

            migrationBuilder.CreateIndex(
                name: "IX_RSAssaies_SellerId",
                table: "RSAssaies",
                column: "SellerId");

            migrationBuilder.CreateIndex(
                name: "IX_HandlerAssaies_SellerId",
                table: "HandlerAssaies",
                column: "SellerId");

            migrationBuilder.AddForeignKey(
                name: "FK_HandlerAssaies_Sellers_SellerId",
                table: "HandlerAssaies",
                column: "SellerId",
                principalTable: "Sellers",
                principalColumn: "SellerId",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_RSAssaies_Sellers_SellerId",
                table: "RSAssaies",
                column: "SellerId",
                principalTable: "Sellers",
                principalColumn: "SellerId",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_SecuritAssaies_Sellers_SellerId",
                table: "SecuritAssaies",
                column: "SellerId",
                principalTable: "Sellers",
                principalColumn: "SellerId",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_UPVCAssaies_Sellers_SellerId",
                table: "UPVCAssaies",
                column: "SellerId",
                principalTable: "Sellers",
                principalColumn: "SellerId",
                onDelete: ReferentialAction.Restrict);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_HandlerAssaies_Sellers_SellerId",
                table: "HandlerAssaies");

            migrationBuilder.DropForeignKey(
                name: "FK_RSAssaies_Sellers_SellerId",
                table: "RSAssaies");

            migrationBuilder.DropForeignKey(
                name: "FK_SecuritAssaies_Sellers_SellerId",
                table: "SecuritAssaies");

            migrationBuilder.DropForeignKey(
                name: "FK_UPVCAssaies_Sellers_SellerId",
                table: "UPVCAssaies");

            migrationBuilder.DropIndex(
                name: "IX_UPVCAssaies_SellerId",
                table: "UPVCAssaies");

            migrationBuilder.DropIndex(
                name: "IX_SecuritAssaies_SellerId",
                table: "SecuritAssaies");

            migrationBuilder.DropIndex(
                name: "IX_RSAssaies_SellerId",
                table: "RSAssaies");

            migrationBuilder.DropIndex(
                name: "IX_HandlerAssaies_SellerId",
                table: "HandlerAssaies");

            migrationBuilder.DropColumn(
                name: "SellerId",
                table: "UPVCAssaies");

            migrationBuilder.DropColumn(
                name: "SellerId",
                table: "SecuritAssaies");

            migrationBuilder.DropColumn(
                name: "SellerId",
                table: "RSAssaies");

            migrationBuilder.DropColumn(
                name: "SellerId",
                table: "HandlerAssaies");
        }
    }
}
