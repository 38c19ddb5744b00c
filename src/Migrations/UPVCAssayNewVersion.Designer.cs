#pragma warning disable CS1591
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Model.Migrations
{
    [DbContext(typeof(SqlContext))]
    [Migration("20250503111937_UPVCAssayNewVersion")]
    partial class UPVCAssayNewVersion
    {
    }
}
