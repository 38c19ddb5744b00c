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
    }
}
