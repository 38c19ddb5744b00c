using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Model;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Model.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(SqlContext))]
    [Migration("20250419115325_SellerNewVersion")]
    public partial class SellerNewVersion : Migration
    {
    }
}
