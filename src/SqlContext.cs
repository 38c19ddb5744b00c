/*
 * Defines the Entity Framework Core database context for the program and the base classes that
 * entities share. The constructor receives its options from outside and turns off lazy loading on
 * the change tracker. OnModelCreating passes one ModelBuilder through a series of static Apply
 * methods, each adding relation, index, default-value, keyless or function mappings. The DbSet
 * properties list every entity and view type, grouped by section. The file also maps the C# method
 * ReplaceAndLower to the SQL function dbo.FN_ShadowText, and registers that mapping through
 * DbFunctionOnModelCreating, which OnModelCreating calls.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using System.Reflection.Emit;
using Model.MangerSection;
using Model.ClientSection;
using Model.ClientUserSection;
using Model.TuningSection;
using Model.StockTransactionSection;
using Model.linqModel.SqlModel._SqlFunction;
using Model.linqModel.SqlModel._SqlScript;
using Model.linqModel;
using Model._ModelRelation;
using Model.ProductSection;
using Model.StockTransactionSection.Sales;
using Model.StockTransactionSection.Invoice;
using Model.SupplierSection;
using Model.CustomerSection;
using Model.SellerSection;
using Model.EldalioSection.UPVCSegment.Assay;
using Model.EldalioSection.UPVCSegment.SqlView;
using Model.EldalioSection.UPVCSegment.UPVCSettings;
using Model.EldalioSection.UPVCSegment.PriceList;
using Model.EldalioSection.SecuritSegment.SecuritSettings;
using Model.EldalioSection.SecuritSegment.Assay;
using Model.EldalioSection.SecuritSegment.PriceList;
using Model.EldalioSection.SecuritSegment.SqlView;
using Model.EldalioSection.RSSegment.RSSettings;
using Model.EldalioSection.RSSegment.Assay;
using Model.EldalioSection.RSSegment.PriceList;
using Model.EldalioSection.RSSegment.SqlView;
using Core;
using Model.EldalioSection.HandlerSegment.Assay;
using Model.EldalioSection.HandlerSegment.HandlerSettings;
using Model.EldalioSection.HandlerSegment.PriceList;
using Model.EldalioSection.HandlerSegment.SqlView;
using Model.EldalioSection;
using Model.ExpenseSection;
using Model.ShipmentSection;
using static Model.linqModel.SqlModel._SqlFunction.SqlFunctionModel;

namespace Model
{
    /// <summary>
    /// Every type exposed as a DbSet below becomes part of the model. Its keys, relations and views
    /// are set either by EF conventions or by the Apply calls in OnModelCreating.
    /// </summary>
    public class SqlContext : DbContext
    {
        #region _Constructor
        /// <summary>
        /// Takes the generic DbContextOptions&lt;SqlContext&gt;, so the provider and connection
        /// come from whoever builds the options. This class sets neither of them.
        /// </summary>
        public SqlContext(DbContextOptions<SqlContext> options) : base(options)
        {
            // With lazy loading off, the virtual navigation properties are not fetched when they
            // are first accessed. Code that needs related rows must request them in the query, for
            // example with Include, or the navigations stay null.
            ChangeTracker.LazyLoadingEnabled = false;
        }
        #endregion
        #region _Fluent
        /// <summary>
        /// Every Apply call configures the same builder. If two calls configure the same entity or
        /// property, the later call wins, so changing the order of these calls can change the
        /// mapping.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            ClientBranchRelation.Apply(modelBuilder);
            ClientRelation.Apply(modelBuilder);
            ClientStockRelation.Apply(modelBuilder);
            ClientLockerRelation.Apply(modelBuilder);
            ClientUserRelation.Apply(modelBuilder);


            // These calls configure indexes, default values and keyless types. A DbSet entity that
            // has no primary key by convention must be marked keyless in a call like these, or
            // building the model throws.
            HasIndexRelation.Apply(modelBuilder);
            HasDefaultValue.Apply(modelBuilder);
            HasNoKeyRelation.Apply(modelBuilder);

            MangerRelation.Apply(modelBuilder);

            ProductRelation.Apply(modelBuilder);
            ExpenseRelation.Apply(modelBuilder);
            StockTransactionSectionRelation.Apply(modelBuilder);
            SupplierRelation.Apply(modelBuilder);

            CustomerSectionRelation.Apply(modelBuilder);
            SellerSectionRelation.Apply(modelBuilder);
            EldalioSectionRelation.Apply(modelBuilder);
            TuningSectionRelation.Apply(modelBuilder);

            ClientMoneyTransactionRelation.Apply(modelBuilder);

            // Registers ReplaceAndLower as a database function. Without this call, a LINQ query
            // that uses ReplaceAndLower could not be translated to SQL.
            DbFunctionOnModelCreating.Apply(modelBuilder);
            ShipmentCostRelation.Apply(modelBuilder);
        }
        #endregion

        #region ClientSection
        /// <summary>
        /// By default each DbSet property name also becomes the table name, unless an Apply call or
        /// an attribute on the entity maps it elsewhere.
        /// </summary>
        public DbSet<ClientUser> ClientUsers { get; set; }
        public DbSet<ClientUserClientBranch> ClientUserClientBranches { get; set; }
        public DbSet<ClientUserClientModule> ClientUserClientModules { get; set; }
        public DbSet<ClientUserClientStock> ClientUserClientStocks { get; set; }
        public DbSet<ClientUserClientLocker> ClientUserClientLockers { get; set; }
        public DbSet<ClientUserPermission> ClientUserPermissions { get; set; }
        public DbSet<ClientUserRefreshToken> ClientUserRefreshTokens { get; set; }
        public DbSet<Client> Clients { get; set; }
        public DbSet<ClientBranch> ClientBranches { get; set; }
        public DbSet<ClientStock> ClientStocks { get; set; }
        public DbSet<ClientLocker> ClientLockers { get; set; }
        public DbSet<ClientModule> ClientModules { get; set; }
        public DbSet<ClientBank> ClientBanks { get; set; }
        public DbSet<ClientConfiguration> ClientConfigurations { get; set; }
        public DbSet<ClientMoneyTransaction> ClientMoneyTransactions { get; set; }

        #endregion

        #region MangerSection

        public DbSet<Manger> Mangers { get; set; }
        public DbSet<MangerRefreshToken> MangerRefreshTokens { get; set; }

        #endregion

        #region ProductSection

        public DbSet<Product> Products { get; set; }
        public DbSet<ProductUnit> ProductUnits { get; set; }
        public DbSet<ProductCategory> ProductCategories { get; set; }
        public DbSet<Unit> Units { get; set; }
        /// <summary>
        /// The SV_ sets are queried like tables. How each one maps to the database is decided in
        /// the configuration classes, not here.
        /// </summary>
        public DbSet<SV_ProductWithVat> SV_ProductWithVat { get; set; }
        public DbSet<ProductPriceType> ProductPriceTypes { get; set; }
        public DbSet<ProductPrice> ProductPrices { get; set; }

        #endregion

        #region StockTransactionSection

        public DbSet<SalesBill> SalesBills { get; set; }
        public DbSet<SalesBillItem> SalesBillItems { get; set; }
        public DbSet<SalesBillPayment> SalesBillPayments { get; set; }
        public DbSet<ReturnedSalesBill> ReturnedSalesBills { get; set; }
        public DbSet<ReturnedSalesBillItem> ReturnedSalesBillItems { get; set; }

        public DbSet<PurchaseInvoice> PurchaseInvoices { get; set; }
        public DbSet<PurchaseInvoiceItem> PurchaseInvoiceItems { get; set; }
        public DbSet<ReturnedPurchaseInvoice> ReturnedPurchaseInvoices { get; set; }
        public DbSet<ReturnedPurchaseInvoiceItem> ReturnedPurchaseInvoiceItems { get; set; }

        public DbSet<OrderRequest> OrderRequests { get; set; }
        public DbSet<OrderRequestItem> OrderRequestItems { get; set; }

        public DbSet<StockIncoming> StockIncomings { get; set; }
        public DbSet<StockIncomingItem> StockIncomingItems { get; set; }

        public DbSet<StockOutcoming> StockOutcomings { get; set; }
        public DbSet<StockOutcomingItem> StockOutcomingItems { get; set; }

        public DbSet<StockTransfer> StockTransfers { get; set; }
        public DbSet<StockTransferItem> StockTransferItems { get; set; }

        public DbSet<StockDocumentClassification> StockDocumentClassifications { get; set; }
        public DbSet<StockDocumentClassificationType> StockDocumentClassificationTypes { get; set; }


        #endregion

        #region TuningSection

        public DbSet<Country> Countries { get; set; }
        public DbSet<HeardAboutUs> HeardAboutUs { get; set; }
        public DbSet<IPInfo> IPInfos { get; set; }
        public DbSet<State> States { get; set; }
        public DbSet<Town> Towns { get; set; }
        public DbSet<Township> Townships { get; set; }
        public DbSet<Module> Modules { get; set; }
        public DbSet<PartTypePermissionType> PartTypePermissionTypes { get; set; }

        #endregion

        #region SupplierSection

        public DbSet<SupplierCompany> SupplierCompanies { get; set; }
        public DbSet<Supplier> Suppliers { get; set; }
        public DbSet<SupplierMoneyTransaction> SupplierMoneyTransactions { get; set; }
        public DbSet<SupplierBankCheck> SupplierBankChecks { get; set; }


        #endregion

        #region CustomerSection

        public DbSet<Customer> Customers { get; set; }
        public DbSet<CustomerMoneyTransaction> CustomerMoneyTransactions { get; set; }
        public DbSet<RefundCustomerMoneyTransaction> RefundCustomerMoneyTransactions { get; set; }
        public DbSet<CustomerBankCheck> CustomerBankChecks { get; set; }
        public DbSet<CustomerProductPriceType> CustomerProductPriceTypes { get; set; }


        #endregion

        #region SellerSection

        public DbSet<Seller> Sellers { get; set; }

        #endregion

        #region EldalioSection

        #region UPVCSegment

        #region Assay
        public DbSet<UPVCAssay> UPVCAssaies { get; set; }
        public DbSet<UPVCAssayItem> UPVCAssayItems { get; set; }
        public DbSet<UPVCAssayItemProduct> UPVCAssayItemProducts { get; set; }


        #endregion

        #region SqlView

        public DbSet<SV_UPVCPriceList> SV_UPVCPriceList { get; set; }

        #endregion

        #region UPVCSettings

        public DbSet<UPVCUnit> UPVCUnits { get; set; }
        public DbSet<UPVCUnitType> UPVCUnitTypes { get; set; }
        public DbSet<UPVCGlassType> UPVCGlassTypes { get; set; }
        public DbSet<AsbisarType> AsbisarTypes { get; set; }
        public DbSet<SilkType> SilkTypes { get; set; }
        public DbSet<UPVCUnitColor> UPVCUnitColors { get; set; }

        #endregion

        #region PriceList
        public DbSet<UPVCPriceList> UPVCPriceLists { get; set; }
        public DbSet<UPVCPriceListItem> UPVCPriceListItems { get; set; }
        #endregion

        #endregion

        #region SecuritSegment

        #region SecuritSettings
        public DbSet<SecuritColor> SecuritColors { get; set; }
        public DbSet<SecuritGlassType> SecuritGlassTypes { get; set; }
        public DbSet<SecuritUnit> SecuritUnits { get; set; }
        public DbSet<SecuritUnitType> SecuritUnitTypes { get; set; }
        public DbSet<AccessoriesStairs> AccessoriesStairss { get; set; }

        #endregion

        #region Assay
        public DbSet<SecuritAssay> SecuritAssaies { get; set; }
        public DbSet<SecuritAssayItem> SecuritAssayItems { get; set; }
        public DbSet<SecuritProductAssay> SecuritProductAssaies { get; set; }


        #endregion

        #region PriceList
        public DbSet<SecuritPriceList> SecuritPriceLists { get; set; }
        public DbSet<SecuritPriceListItem> SecuritPriceListItems { get; set; }
        public DbSet<SecuritProductPriceListItem> SecuritProductPriceListItems { get; set; }
        #endregion

        #region SqlView

        public DbSet<SV_SecuritAssay> SV_SecuritAssay { get; set; }
        public DbSet<SV_SecuritPriceList> SV_SecuritPriceLists { get; set; }

        #endregion

        #endregion

        #region RSSegment

        #region RSSettings
        public DbSet<RSMotorType> RSMotorTypes { get; set; }
        public DbSet<RSRemoteType> RSRemoteTypes { get; set; }
        public DbSet<RSUnit> RSUnits { get; set; }
        public DbSet<RSUnitType> RSUnitTypes { get; set; }
        public DbSet<RSUploadType> RSUploadTypes { get; set; }

        #endregion

        #region Assay
        public DbSet<RSAssay> RSAssaies { get; set; }
        public DbSet<RSAssayItem> RSAssayItems { get; set; }

        #endregion

        #region PriceList
        public DbSet<RSPriceList> RSPriceLists { get; set; }
        public DbSet<RSPriceListItem> RSPriceListItems { get; set; }
        #endregion

        #region SqlView

        public DbSet<SV_RSPriceList> SV_RSPriceLists { get; set; }

        public DbSet<SV_RSAssay> SV_RSAssay { get; set; }

        #endregion

        #endregion

        #region HandlerSegment

        #region Assay
        public DbSet<HandlerAssay> HandlerAssaies { get; set; }
        public DbSet<HandlerAssayItem> HandlerAssayItems { get; set; }
        public DbSet<HandlerProductAssay> HandlerProductAssaies { get; set; }


        #endregion
        #region HandlerSettings
        public DbSet<HandlerUnit> HandlerUnits { get; set; }

        #endregion

        #region PriceList
        public DbSet<HandlerPriceList> HandlerPriceLists { get; set; }
        public DbSet<HandlerPriceListItem> HandlerPriceListItems { get; set; }
        public DbSet<HandlerProductPriceListItem> HandlerProductPriceListItems { get; set; }


        #endregion

        #region SqlView

        public DbSet<SV_HandlerPriceList> SV_HandlerPriceLists { get; set; }
        public DbSet<SV_HandlerAssay> SV_HandlerAssay { get; set; }

        #endregion

        #endregion

        #region HandlerSegment
        /// <summary>
        /// AssayStatus is declared at the EldalioSection level, after the four segment regions,
        /// even though its region carries the HandlerSegment name.
        /// </summary>
        public DbSet<AssayStatus> AssayStatus { get; set; }
        #endregion
        #endregion

        #region ExpenseSection

        public DbSet<Expense> Expenses { get; set; }
        public DbSet<ExpenseCategory> ExpenseCategories { get; set; }

        #endregion

        #region ShipmentSection

        public DbSet<ShipmentCost> ShipmentCosts { get; set; }
        public DbSet<AdditionalCost> AdditionalCosts { get; set; }


        /// <summary>
        /// These three function and script model sets are model entities like any other. They need
        /// a key, or a keyless mapping, like every other set.
        /// </summary>
        public DbSet<SqlFunctionModel> SqlFunctionModel { get; set; }
        public DbSet<SqlScriptModel> SqlScriptModel { get; set; }

        public DbSet<SqlIntFunctionModel> SqlIntFunctionModel { get; set; }

       

        #endregion
    }

    #region _Base
    /// <summary>
    /// Base class for rows that record which Manger created them and which last modified them, and
    /// when.
    /// </summary>
    public class BasicMangerTable
    {
        #region _Property
        /// <summary>
        /// CreatedId and ModifiedId are strings, so they must match the key type of Manger for the
        /// foreign keys below to work.
        /// </summary>
        public string CreatedId { get; set; }
        public DateTime CreatedDate { get; set; }
        public string ModifiedId { get; set; }
        /// <summary>
        /// Nullable, so a row that has never been modified can leave this null, while CreatedDate
        /// always holds a value.
        /// </summary>
        public DateTime? ModifiedDate { get; set; }
        #endregion

        #region _RelationProperty
        /// <summary>
        /// Both navigations point to Manger, so EF could not tell from conventions alone which
        /// property feeds which navigation. The ForeignKey attributes settle that.
        /// </summary>
        [ForeignKey(nameof(CreatedId))]
        public virtual Manger Created { get; set; }
        [ForeignKey(nameof(ModifiedId))]
        public virtual Manger Modified { get; set; }
        #endregion
    }

    /// <summary>
    /// Base class for rows owned by one Client and audited by ClientUser. It adds an int Code
    /// alongside the ClientId.
    /// </summary>
    public class BasicClientUserTable
    {
        #region _Property
        public int Code { get; set; }
        public int ClientId { get; set; }
        public string CreatedId { get; set; }
        public DateTime CreatedDate { get; set; }
        public string ModifiedId { get; set; }
        public DateTime? ModifiedDate { get; set; }
        #endregion

        #region _RelationProperty
        /// <summary>
        /// No attribute here. EF pairs this navigation with ClientId by its naming convention of
        /// navigation name plus Id.
        /// </summary>
        public virtual Client Client { get; set; }
        /// <summary>
        /// Created and Modified both reference ClientUser, so explicit foreign keys keep EF from
        /// treating them as one ambiguous relation.
        /// </summary>
        [ForeignKey(nameof(CreatedId))]
        public virtual ClientUser Created { get; set; }
        [ForeignKey(nameof(ModifiedId))]
        public virtual ClientUser Modified { get; set; }

        #endregion
    }

    /// <summary>
    /// Extends the client-owned base with one ClientBranch. A derived row therefore carries
    /// ClientId, ClientBranchId, Code and the audit fields.
    /// </summary>
    public class BasicClientUserBranchTable : BasicClientUserTable
    {
        #region _Property
        /// <summary>
        /// EF pairs this with the ClientBranch navigation below by its naming convention, the same
        /// way ClientId pairs with Client.
        /// </summary>
        public int ClientBranchId { get; set; }

        #endregion

        #region _RelationProperty

        public virtual ClientBranch ClientBranch { get; set; }

        #endregion
    }
    #endregion

    /// <summary>
    /// Holds the method that EF maps to a SQL function, so it can be used inside LINQ queries.
    /// </summary>
    public class CustomDBFunction
    {
        /// <summary>
        /// Inside a translated query, EF calls dbo.FN_ShadowText in the database instead of running
        /// this body. The C# body runs only on a direct call outside a query. The two
        /// implementations are separate, so changing one does not change the other.
        /// </summary>
        [DbFunction(Name = "FN_ShadowText", Schema = "dbo")]
        public static string? ReplaceAndLower(string? input)
        {
            // A null input returns null at once, so no string methods run on it.
            if (input == null) { return null; }
            // Lowercases first, with the invariant culture, then removes every space. After that
            // it applies a fixed chain of replacements: several letter forms become one form, and
            // a set of marks, brackets and punctuation characters are deleted. Each Replace works
            // on the result of the previous one. For example, "Ab [C]" becomes "ab [c]", then
            // "ab[c]", then "abc". "<X>" becomes "x".
            return input.ToLowerInvariant()

                .Replace(" ", "")
                .Replace("أ", "ا")
                .Replace("آ", "ا")
                .Replace("إ", "ا")
                .Replace("ة", "ه")
                .Replace("َ", "")
                .Replace("ً", "")
                .Replace("ُ", "")
                .Replace("ٌ", "")
                .Replace("‘", "")
                .Replace("×", "")
                .Replace("؛", "")
                .Replace("<", "")
                .Replace(">", "")
                .Replace("ِ", "")
                .Replace("ٍ", "")
                .Replace("]", "")
                .Replace("[", "")
                .Replace("،", "")
                .Replace("~", "")
                .Replace("ْ", "")
                .Replace("’", "")
                .Replace("ّ", "")
                .Replace("َّ", "")
                .Replace("ًّ", "")
                .Replace("ٰ", "");

        }
    }

    /// <summary>
    /// Holds the registration that makes ReplaceAndLower translatable. OnModelCreating calls it
    /// with the shared ModelBuilder.
    /// </summary>
    internal static class DbFunctionOnModelCreating
    {
        #region FN_ReplaceAndLower
        internal static void Apply(ModelBuilder modelBuilder)
        {
            // The lambda only identifies which method to map. The default(string) argument is
            // never evaluated as a real input.
            modelBuilder.HasDbFunction(() => CustomDBFunction.ReplaceAndLower(default(string)));
        }
        #endregion
    }
}
