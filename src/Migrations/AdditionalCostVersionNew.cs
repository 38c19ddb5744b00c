#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Model;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Model.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(SqlContext))]
    [Migration("20241025232426_AdditionalCostVersionNew")]
    public partial class AdditionalCostVersionNew : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "AdditionalCosts",
                columns: table => new
                {
                    AdditionalCostId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Location = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Cost = table.Column<float>(type: "real", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_AdditionalCosts", x => x.AdditionalCostId);
                    table.ForeignKey(
                        name: "FK_AdditionalCosts_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_AdditionalCosts_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_AdditionalCosts_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.AddColumn<int>(
                name: "AdditionalCostId",
                table: "UPVCAssaies",
                type: "int",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_UPVCAssaies_AdditionalCostId",
                table: "UPVCAssaies",
                column: "AdditionalCostId");

            migrationBuilder.CreateIndex(
                name: "IX_AdditionalCosts_ClientId",
                table: "AdditionalCosts",
                column: "ClientId");

            migrationBuilder.CreateIndex(
                name: "IX_AdditionalCosts_CreatedId",
                table: "AdditionalCosts",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_AdditionalCosts_ModifiedId",
                table: "AdditionalCosts",
                column: "ModifiedId");

            migrationBuilder.AddForeignKey(
                name: "FK_UPVCAssaies_AdditionalCosts_AdditionalCostId",
                table: "UPVCAssaies",
                column: "AdditionalCostId",
                principalTable: "AdditionalCosts",
                principalColumn: "AdditionalCostId",
                onDelete: ReferentialAction.Restrict);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_UPVCAssaies_AdditionalCosts_AdditionalCostId",
                table: "UPVCAssaies");

            migrationBuilder.DropTable(
                name: "AdditionalCosts");

            migrationBuilder.DropIndex(
                name: "IX_UPVCAssaies_AdditionalCostId",
                table: "UPVCAssaies");

            migrationBuilder.DropColumn(
                name: "AdditionalCostId",
                table: "UPVCAssaies");
        }
    }
}
