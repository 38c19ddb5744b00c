using Microsoft.EntityFrameworkCore;
using Model.EldalioSection.HandlerSegment.SqlView;
using Model.EldalioSection.RSSegment.SqlView;
using Model.EldalioSection.SecuritSegment.SqlView;
using Model.EldalioSection.UPVCSegment.SqlView;
using Model.linqModel.SqlModel._SqlFunction;
using Model.linqModel.SqlModel._SqlScript;
using Model.ProductSection;

namespace Model;

internal static class HasNoKeyRelation
{
    /// <summary>
    /// The SV_ sets are keyless and read from the database views of their own names, which the
    /// model does not create. The Sql*Model sets are keyless results of raw SQL, mapped to no table.
    /// </summary>
    internal static void Apply(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<SV_ProductWithVat>().HasNoKey().ToView(nameof(SV_ProductWithVat));
        modelBuilder.Entity<SV_UPVCPriceList>().HasNoKey().ToView(nameof(SV_UPVCPriceList));
        modelBuilder.Entity<SV_SecuritAssay>().HasNoKey().ToView(nameof(SV_SecuritAssay));
        modelBuilder.Entity<SV_SecuritPriceList>().HasNoKey().ToView(nameof(SV_SecuritPriceList));
        modelBuilder.Entity<SV_RSPriceList>().HasNoKey().ToView(nameof(SV_RSPriceList));
        modelBuilder.Entity<SV_RSAssay>().HasNoKey().ToView(nameof(SV_RSAssay));
        modelBuilder.Entity<SV_HandlerPriceList>().HasNoKey().ToView(nameof(SV_HandlerPriceList));
        modelBuilder.Entity<SV_HandlerAssay>().HasNoKey().ToView(nameof(SV_HandlerAssay));

        modelBuilder.Entity<SqlFunctionModel>().HasNoKey().ToView(null);
        modelBuilder.Entity<SqlIntFunctionModel>().HasNoKey().ToView(null);
        modelBuilder.Entity<SqlScriptModel>().HasNoKey().ToView(null);
    }
}
