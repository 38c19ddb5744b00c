using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Model.Migrations
{
    /// <inheritdoc />
    public partial class HandlerAssayAndSecuritAssay : Migration
    {
    }
}
