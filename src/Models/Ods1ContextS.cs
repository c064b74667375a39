/*
 * An Entity Framework Core context that connects to SQL Server and exposes one DbSet per mapped
 * type, so callers query and save rows through these properties. Each constructor chooses where
 * the connection comes from. The parameterless one reads an application setting, the string one
 * takes the caller's value, and the options one hands everything to the base class. EF Core later
 * calls OnConfiguring, which applies the stored connection string only when the options do not
 * already name a provider. As a result, a context built from provider-bearing options never
 * touches the DbConnection field.
 */
using System;
using Microsoft.EntityFrameworkCore;

namespace LanleLor.Models;
public partial class Ods1ContextS : DbContext
{
    /// <summary>
    /// This is the connection string handed to UseSqlServer in OnConfiguring. Only the
    /// parameterless and string constructors assign it; the options constructor leaves it
    /// unassigned, as its options carry their own connection.
    /// </summary>
    private string DbConnection;
    /// <summary>
    /// Reads conn2 from Properties.Settings.Default once, at construction. A setting changed later
    /// affects only contexts created after the change, because this instance keeps the string it
    /// copied into DbConnection.
    /// </summary>
    public Ods1ContextS()
    {
        // Storing the string rather than configuring the provider here works because EF Core calls
        // OnConfiguring after the constructor finishes. By then DbConnection already holds this
        // value.
        DbConnection = Properties.Settings.Default.conn2;
    }
    /// <summary>
    /// Lets a caller pick a database at run time, such as a second server, without touching
    /// application settings. The string is not checked here. A malformed or empty value surfaces
    /// only when EF Core first configures the context and passes it to UseSqlServer.
    /// </summary>
    public Ods1ContextS(string conn)
    {
        DbConnection = conn;
    }
    /// <summary>
    /// Options such as those built by a DbContextOptionsBuilder go to the base class, and
    /// OnConfiguring leaves a provider they configure as it is.
    /// </summary>
    public Ods1ContextS(DbContextOptions<Ods1ContextS> options)
        : base(options)
    {
    }
    /// <summary>
    /// EF Core assigns every DbSet property that has a public setter while the base DbContext
    /// constructor runs, so none of them are null when the constructors above return. Marking them
    /// virtual lets test doubles or derived contexts override them. Each set queries the table or
    /// view that the model maps its type to.
    /// </summary>
    public virtual DbSet<Account> Accounts { get; set; }

    public virtual DbSet<AccountingYear> AccountingYears { get; set; }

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

    public virtual DbSet<CustAllwMac> CustAllwMacs { get; set; }

    public virtual DbSet<Customer> Customers { get; set; }

    public virtual DbSet<Doc> Docs { get; set; }

    public virtual DbSet<DocSerial> DocSerials { get; set; }

    public virtual DbSet<DocSerialsDetail> DocSerialsDetails { get; set; }

    public virtual DbSet<DocType> DocTypes { get; set; }

    public virtual DbSet<Driver> Drivers { get; set; }

    public virtual DbSet<Employeecustody> Employeecustodies { get; set; }

    public virtual DbSet<Expense> Expenses { get; set; }

    public virtual DbSet<GeneralAttribute> GeneralAttributes { get; set; }

    public virtual DbSet<GroupCustomerVender> GroupCustomerVenders { get; set; }

    public virtual DbSet<GroupUser> GroupUsers { get; set; }

    public virtual DbSet<Icj> Icjs { get; set; }

    public virtual DbSet<Income> Incomes { get; set; }

    public virtual DbSet<InvExpense> InvExpenses { get; set; }

    public virtual DbSet<InvPaypo> InvPaypos { get; set; }

    public virtual DbSet<Invoice> Invoices { get; set; }

    public virtual DbSet<InvoiceDetail> InvoiceDetails { get; set; }

    public virtual DbSet<InvoiceSerialNumber> InvoiceSerialNumbers { get; set; }

    public virtual DbSet<Item> Items { get; set; }

    public virtual DbSet<ItemGroupDetail> ItemGroupDetails { get; set; }

    public virtual DbSet<ItemsBatch> ItemsBatches { get; set; }

    public virtual DbSet<ItemsCategory> ItemsCategories { get; set; }

    public virtual DbSet<Journalentry> Journalentries { get; set; }

    public virtual DbSet<JournalentryDetail> JournalentryDetails { get; set; }

    public virtual DbSet<LangeForm> LangeForms { get; set; }

    public virtual DbSet<LogDoc> LogDocs { get; set; }

    public virtual DbSet<Operation> Operations { get; set; }

    public virtual DbSet<OperationDetail> OperationDetails { get; set; }

    public virtual DbSet<OperationType> OperationTypes { get; set; }

    public virtual DbSet<PageMaster> PageMasters { get; set; }

    public virtual DbSet<PageMasterDetail> PageMasterDetails { get; set; }

    public virtual DbSet<Payment> Payments { get; set; }

    public virtual DbSet<PaymentsCash> PaymentsCashes { get; set; }

    public virtual DbSet<PaymentsCashDetail> PaymentsCashDetails { get; set; }

    public virtual DbSet<PaymentsDetail> PaymentsDetails { get; set; }

    public virtual DbSet<RestaurantTable> RestaurantTables { get; set; }

    public virtual DbSet<Restaurantsection> Restaurantsections { get; set; }

    public virtual DbSet<SalesRep> SalesReps { get; set; }

    public virtual DbSet<SeetSystem> SeetSystems { get; set; }

    public virtual DbSet<Shiftpo> Shiftpos { get; set; }

    public virtual DbSet<Store> Stores { get; set; }

    public virtual DbSet<TbGroupUserMaster> TbGroupUserMasters { get; set; }

    public virtual DbSet<TypePay> TypePays { get; set; }

    public virtual DbSet<Unititem> Unititems { get; set; }

    public virtual DbSet<Us00Bt> Us00Bts { get; set; }

    public virtual DbSet<Us00Et> Us00Ets { get; set; }

    public virtual DbSet<User> Users { get; set; }

    public virtual DbSet<UserGroup> UserGroups { get; set; }

    public virtual DbSet<UsersApi> UsersApis { get; set; }

    public virtual DbSet<Vender> Venders { get; set; }

    public virtual DbSet<VenderSecond> VenderSeconds { get; set; }

    public virtual DbSet<ViewBarcode> ViewBarcodes { get; set; }

    public virtual DbSet<ViewBranchWithCard> ViewBranchWithCards { get; set; }

    public virtual DbSet<ViewBranchWithCardWithId> ViewBranchWithCardWithIds { get; set; }

    public virtual DbSet<ViewCostCenterCard> ViewCostCenterCards { get; set; }

    public virtual DbSet<ViewCustomerCard> ViewCustomerCards { get; set; }

    public virtual DbSet<ViewGetAccWithBranch> ViewGetAccWithBranches { get; set; }

    public virtual DbSet<ViewIcj> ViewIcjs { get; set; }

    public virtual DbSet<ViewInvoice> ViewInvoices { get; set; }

    public virtual DbSet<ViewInvoiceMaster> ViewInvoiceMasters { get; set; }

    public virtual DbSet<ViewItem> ViewItems { get; set; }

    public virtual DbSet<ViewJournalEntry> ViewJournalEntries { get; set; }

    public virtual DbSet<ViewOperation> ViewOperations { get; set; }

    public virtual DbSet<ViewPayment> ViewPayments { get; set; }

    public virtual DbSet<ViewPaymentsCash> ViewPaymentsCashes { get; set; }

    public virtual DbSet<ViewSalesRep> ViewSalesReps { get; set; }

    public virtual DbSet<ViewVendersCard> ViewVendersCards { get; set; }

    public virtual DbSet<VwGetRandvalue> VwGetRandvalues { get; set; }

    public virtual DbSet<ZRsd> ZRsds { get; set; }

    public virtual DbSet<ZRsdDetail> ZRsdDetails { get; set; }

    /// <summary>
    /// EF Core calls this once, when the context first needs its options, such as on the first
    /// query or SaveChanges, and not inside the constructor. That is why the constructors only
    /// record the connection string. Because the override calls no base method, any configuration
    /// has to come either from the options passed in or from the check below.
    /// </summary>
    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
    {
        // Unless the options already name a provider, DbConnection is passed to the SQL Server
        // provider as the connection string.
        if (!optionsBuilder.IsConfigured)
            optionsBuilder.UseSqlServer(DbConnection);
    }
}
