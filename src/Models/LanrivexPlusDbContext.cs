/*
 * Gives the application an Entity Framework Core context over its SQL Server database, with one
 * DbSet per entity type that callers use to query rows and stage inserts, updates and deletes. An
 * instance tracks the entities it loads or is given, and SaveChanges writes the staged changes, by
 * default inside one transaction. Either constructor can create it. The options constructor takes
 * configuration from the caller, while the parameterless one relies entirely on OnConfiguring.
 * OnConfiguring supplies a local SQL Server connection only when no provider has been configured
 * yet. A context instance is not thread-safe, so concurrent work needs separate instances.
 */
using Microsoft.EntityFrameworkCore;

namespace LanleLor.Models;

public partial class LanrivexPlusDbContext : DbContext
{
    /// <summary>
    /// With no options passed, nothing names a provider, so OnConfiguring always applies its SQL
    /// Server fallback for instances built through this constructor.
    /// </summary>
    public LanrivexPlusDbContext()
    {
    }

    /// <summary>
    /// Passes the caller's options to the DbContext base. If those options already name a provider,
    /// OnConfiguring sees IsConfigured as true and leaves them unchanged, so the caller's
    /// connection wins over the fallback.
    /// </summary>
    public LanrivexPlusDbContext(DbContextOptions<LanrivexPlusDbContext> options)
        : base(options)
    {
    }

    /// <summary>
    /// DbContext assigns every public settable DbSet property like this one while it is being
    /// constructed, so these properties are non-null on a new instance without being set here. Each
    /// set runs a query when it is enumerated, and its Add and Remove calls only stage changes
    /// until SaveChanges. Declaring the properties virtual lets a derived class override them.
    /// </summary>
    public virtual DbSet<Aaaa> Aaaas { get; set; }

    public virtual DbSet<Account> Accounts { get; set; }

    public virtual DbSet<Accountold> Accountolds { get; set; }

    public virtual DbSet<Bank> Banks { get; set; }

    public virtual DbSet<Barcode> Barcodes { get; set; }

    public virtual DbSet<Branch> Branchs { get; set; }

    public virtual DbSet<BranchWithCard> BranchWithCards { get; set; }

    public virtual DbSet<Cashinhand> Cashinhands { get; set; }

    public virtual DbSet<Check> Checks { get; set; }

    public virtual DbSet<Companye> Companyes { get; set; }

    public virtual DbSet<CostCenter> CostCenters { get; set; }

    public virtual DbSet<Currency> Currencies { get; set; }

    public virtual DbSet<Customer> Customers { get; set; }

    public virtual DbSet<Doc> Docs { get; set; }

    public virtual DbSet<DocSerial> DocSerials { get; set; }

    public virtual DbSet<DocSerialsDetail> DocSerialsDetails { get; set; }

    public virtual DbSet<DocType> DocTypes { get; set; }

    public virtual DbSet<Driver> Drivers { get; set; }

    public virtual DbSet<Employeecustody> Employeecustodies { get; set; }

    public virtual DbSet<Expense> Expenses { get; set; }

    public virtual DbSet<FailedJob> FailedJobs { get; set; }

    public virtual DbSet<GeneralAttribute> GeneralAttributes { get; set; }

    public virtual DbSet<GroupCustomerVender> GroupCustomerVenders { get; set; }

    public virtual DbSet<GroupDesc> GroupDescs { get; set; }

    public virtual DbSet<GroupDescDetail> GroupDescDetails { get; set; }

    public virtual DbSet<GroupUser> GroupUsers { get; set; }

    public virtual DbSet<Icj> Icjs { get; set; }

    public virtual DbSet<Icjcalculated> Icjcalculateds { get; set; }

    public virtual DbSet<Income> Incomes { get; set; }

    public virtual DbSet<InvExpense> InvExpenses { get; set; }

    public virtual DbSet<InvPaypo> InvPaypos { get; set; }

    public virtual DbSet<Invoice> Invoices { get; set; }

    public virtual DbSet<InvoiceDetail> InvoiceDetails { get; set; }

    public virtual DbSet<InvoiceSerialNumber> InvoiceSerialNumbers { get; set; }

    public virtual DbSet<InvoiceitemadditionsDetail> InvoiceitemadditionsDetails { get; set; }

    public virtual DbSet<Item> Items { get; set; }

    public virtual DbSet<ItemGroupDetail> ItemGroupDetails { get; set; }

    public virtual DbSet<ItemPriceBranch> ItemPriceBranches { get; set; }

    public virtual DbSet<Itemaddition> Itemadditions { get; set; }

    public virtual DbSet<ItemadditionsDetail> ItemadditionsDetails { get; set; }

    public virtual DbSet<ItemadditionsIteme> ItemadditionsItemes { get; set; }

    public virtual DbSet<ItemsBatch> ItemsBatches { get; set; }

    public virtual DbSet<ItemsCategory> ItemsCategories { get; set; }

    public virtual DbSet<Journalentry> Journalentries { get; set; }

    public virtual DbSet<JournalentryDetail> JournalentryDetails { get; set; }

    public virtual DbSet<LangeForm> LangeForms { get; set; }

    public virtual DbSet<LogDoc> LogDocs { get; set; }

    public virtual DbSet<Migration> Migrations { get; set; }

    public virtual DbSet<Operation> Operations { get; set; }

    public virtual DbSet<OperationDetail> OperationDetails { get; set; }

    public virtual DbSet<OperationType> OperationTypes { get; set; }

    public virtual DbSet<PageMaster> PageMasters { get; set; }

    public virtual DbSet<PageMasterDetail> PageMasterDetails { get; set; }

    public virtual DbSet<PasswordReset> PasswordResets { get; set; }

    public virtual DbSet<Payment> Payments { get; set; }

    public virtual DbSet<PaymentsCash> PaymentsCashes { get; set; }

    public virtual DbSet<PaymentsCashDetail> PaymentsCashDetails { get; set; }

    public virtual DbSet<PaymentsDetail> PaymentsDetails { get; set; }

    public virtual DbSet<PersonalAccessToken> PersonalAccessTokens { get; set; }

    public virtual DbSet<RestaurantTable> RestaurantTables { get; set; }

    public virtual DbSet<Restaurantsection> Restaurantsections { get; set; }

    public virtual DbSet<SalesRep> SalesReps { get; set; }

    public virtual DbSet<SeetSystem> SeetSystems { get; set; }

    public virtual DbSet<Shiftpo> Shiftpos { get; set; }

    public virtual DbSet<Store> Stores { get; set; }

    public virtual DbSet<TbDay2t> TbDay2ts { get; set; }

    public virtual DbSet<TbDay2tMaster> TbDay2tMasters { get; set; }

    public virtual DbSet<TbGroupUserMaster> TbGroupUserMasters { get; set; }

    public virtual DbSet<TbGroupUserMasterpage> TbGroupUserMasterpages { get; set; }

    public virtual DbSet<TypePay> TypePays { get; set; }

    public virtual DbSet<Unititem> Unititems { get; set; }

    public virtual DbSet<Us00Bt> Us00Bts { get; set; }

    public virtual DbSet<Us00Et> Us00Ets { get; set; }

    /// <summary>
    /// Users and Users1 are separate sets over the distinct types User and User1. Because the
    /// property name Users1 does not follow the type name, code has to choose between them by
    /// entity type and not by name pattern.
    /// </summary>
    public virtual DbSet<User> Users { get; set; }

    public virtual DbSet<User1> Users1 { get; set; }

    public virtual DbSet<UserGroup> UserGroups { get; set; }

    public virtual DbSet<Vender> Venders { get; set; }

    public virtual DbSet<VenderSecond> VenderSeconds { get; set; }

    public virtual DbSet<ViewBarcode> ViewBarcodes { get; set; }

    public virtual DbSet<ViewBranch> ViewBranchs { get; set; }

    public virtual DbSet<ViewBranchWithCard> ViewBranchWithCards { get; set; }

    public virtual DbSet<ViewCostCenterCard> ViewCostCenterCards { get; set; }

    public virtual DbSet<ViewCustomerCard> ViewCustomerCards { get; set; }

    public virtual DbSet<ViewIcj> ViewIcjs { get; set; }

    public virtual DbSet<ViewInvoice> ViewInvoices { get; set; }

    public virtual DbSet<ViewInvoiceMaster> ViewInvoiceMasters { get; set; }

    public virtual DbSet<ViewItem> ViewItems { get; set; }

    public virtual DbSet<ViewItemsCategory> ViewItemsCategories { get; set; }

    public virtual DbSet<ViewJournalEntry> ViewJournalEntries { get; set; }

    public virtual DbSet<ViewOperation> ViewOperations { get; set; }

    public virtual DbSet<ViewPayment> ViewPayments { get; set; }

    public virtual DbSet<ViewPaymentsCash> ViewPaymentsCashes { get; set; }

    public virtual DbSet<ViewSalesRep> ViewSalesReps { get; set; }

    public virtual DbSet<ViewUser> ViewUsers { get; set; }

    /// <summary>
    /// This is the final set. A new entity type becomes queryable through the context by adding a
    /// property in the same form, DbSet of the type with a public getter and setter, so that
    /// DbContext discovers and assigns it.
    /// </summary>
    public virtual DbSet<ViewVendersCard> ViewVendersCards { get; set; }

    /// <summary>
    /// EF Core calls this every time a context instance is built, including instances created
    /// through the options constructor. The provider and connection string set here apply only
    /// when the options do not already name a provider. Data Source "." is the default SQL Server
    /// instance on the local machine, and Encrypt=False leaves the connection unencrypted.
    /// </summary>
    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
    {
        // The guard is needed because EF Core raises an error when more than one database provider
        // is registered on the same options. Calling UseSqlServer on options that already carry
        // another provider would therefore break construction of the context.
        if (!optionsBuilder.IsConfigured)
            optionsBuilder.UseSqlServer("Data Source=.;User Id=sa;Password=<PASSWORD>;Initial Catalog=LanrivexPlusDb;Encrypt=False");
    }
}
