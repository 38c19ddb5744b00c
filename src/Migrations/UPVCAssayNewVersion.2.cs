using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Model.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(SqlContext))]
    [Migration("20250503111937_UPVCAssayNewVersion")]
    public partial class UPVCAssayNewVersion : Migration
    {
    }
}
