/*
 * Tests every ModelsSync syncer end to end. Each test gets its own fresh pair of SQLite files from
 * Databases, which also seeds rows, reads them back and runs a syncer with from set to the local
 * file and to set to the server file. Theory data pairs each syncer type with the entity it moves.
 * ForEntity closes a private generic helper over that entity, so one body serves every pair. The
 * asserts check the run's bool result, countSuc, the stutus text, the server's rows and the local
 * IsSend flags.
 */
using System.Reflection;
using LanleLor.Models;
using LanleLor.SyncModels;
using Microsoft.EntityFrameworkCore;
using Xunit;
using static LanleLor.Tests.Databases;

// The connection strings are user settings shared by the whole run.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LanleLor.Tests;

public class SyncTests
{
    /// <summary>
    /// Compared exactly against stutus, so this text must change together with the syncers' own
    /// text.
    /// </summary>
    const string NothingToSync = "لا يوجد سجل للمزامنة";

    /// <summary>
    /// Each pair is a syncer and the entity type it uploads. The entity becomes T in Upload and
    /// Conflict, so a mismatched pair makes the test seed and read the wrong table.
    /// </summary>
    public static TheoryData<Type, Type> Uploaders => new()
    {
        { typeof(SyncAccount), typeof(Account) }, { typeof(SyncBank), typeof(Bank) }, { typeof(SyncBarcode), typeof(Barcode) },
        { typeof(SyncBranch), typeof(Branch) }, { typeof(SyncBranchWithCard), typeof(BranchWithCard) },
        { typeof(SyncCashinhand), typeof(Cashinhand) }, { typeof(SyncChecks), typeof(Check) }, { typeof(SyncCostCenters), typeof(CostCenter) },
        { typeof(SyncCustomers), typeof(Customer) }, { typeof(SyncDriver), typeof(Driver) }, { typeof(SyncExpenses), typeof(Expense) },
        { typeof(SyncGroupCustomerVender), typeof(GroupCustomerVender) }, { typeof(SyncGroupUsers), typeof(GroupUser) },
        { typeof(SyncIncome), typeof(Income) }, { typeof(SyncInvExpense), typeof(InvExpense) }, { typeof(SyncInvPayPos), typeof(InvPaypo) },
        { typeof(SyncInvoice), typeof(Invoice) }, { typeof(SyncInvoiceDetail), typeof(InvoiceDetail) }, { typeof(SyncItem), typeof(Item) },
        { typeof(SyncItemsBatch), typeof(ItemsBatch) }, { typeof(SyncItemsCategories), typeof(ItemsCategory) },
        { typeof(SyncJournalentry), typeof(Journalentry) }, { typeof(SyncJournalentryDetail), typeof(JournalentryDetail) },
        { typeof(SyncLogDoc), typeof(LogDoc) }, { typeof(SyncOperation), typeof(Operation) }, { typeof(SyncOperationDetail), typeof(OperationDetail) },
        { typeof(SyncOperationType), typeof(OperationType) }, { typeof(SyncPayment), typeof(Payment) }, { typeof(SyncPaymentsCash), typeof(PaymentsCash) },
        { typeof(SyncPaymentsCashDetail), typeof(PaymentsCashDetail) }, { typeof(SyncPaymentsDetail), typeof(PaymentsDetail) },
        { typeof(SyncRestaurantSection), typeof(Restaurantsection) }, { typeof(SyncRestaurantTable), typeof(RestaurantTable) },
        { typeof(SyncSalesRep), typeof(SalesRep) }, { typeof(SyncSeetSystem), typeof(SeetSystem) }, { typeof(SyncShiftpo), typeof(Shiftpo) },
        { typeof(SyncStore), typeof(Store) }, { typeof(SyncTypePay), typeof(TypePay) }, { typeof(SyncUnititem), typeof(Unititem) },
        { typeof(SyncUser), typeof(User) }, { typeof(SyncVender), typeof(Vender) }, { typeof(SyncVenderSecond), typeof(VenderSecond) },
    };

    /// <summary>
    /// These syncers empty the server table and refill it from the local rows. Their tables are the
    /// three that OnModelCreating maps to their server names.
    /// </summary>
    public static TheoryData<Type, Type> Replacers => new()
    {
        { typeof(SyncUs00Bt), typeof(Us00Bt) }, { typeof(SyncUs00Et), typeof(Us00Et) }, { typeof(SyncTbGroupUserMaster), typeof(TbGroupUserMaster) },
    };

    /// <summary>The uploaders whose loaders leave deleted rows behind.</summary>
    public static TheoryData<Type, Type> DeleteFilters => new()
    {
        { typeof(SyncAccount), typeof(Account) }, { typeof(SyncBank), typeof(Bank) }, { typeof(SyncCashinhand), typeof(Cashinhand) },
        { typeof(SyncChecks), typeof(Check) }, { typeof(SyncCostCenters), typeof(CostCenter) }, { typeof(SyncCustomers), typeof(Customer) },
        { typeof(SyncDriver), typeof(Driver) }, { typeof(SyncExpenses), typeof(Expense) }, { typeof(SyncGroupCustomerVender), typeof(GroupCustomerVender) },
        { typeof(SyncIncome), typeof(Income) }, { typeof(SyncItem), typeof(Item) }, { typeof(SyncItemsBatch), typeof(ItemsBatch) },
        { typeof(SyncItemsCategories), typeof(ItemsCategory) }, { typeof(SyncJournalentry), typeof(Journalentry) },
        { typeof(SyncOperation), typeof(Operation) }, { typeof(SyncPayment), typeof(Payment) }, { typeof(SyncPaymentsCash), typeof(PaymentsCash) },
        { typeof(SyncRestaurantSection), typeof(Restaurantsection) }, { typeof(SyncRestaurantTable), typeof(RestaurantTable) },
        { typeof(SyncSalesRep), typeof(SalesRep) }, { typeof(SyncShiftpo), typeof(Shiftpo) }, { typeof(SyncStore), typeof(Store) },
        { typeof(SyncTypePay), typeof(TypePay) }, { typeof(SyncUnititem), typeof(Unititem) }, { typeof(SyncUser), typeof(User) },
        { typeof(SyncVender), typeof(Vender) }, { typeof(SyncVenderSecond), typeof(VenderSecond) },
    };

    /// <summary>
    /// Combines the syncers started with StartSync and the four branch variants started with
    /// StartSync2, the same four the host runs when given a branch.
    /// </summary>
    public static TheoryData<Type, string> Starts
    {
        get
        {
            var starts = new TheoryData<Type, string>();
            // row[0] is the syncer type. The entity column is dropped because this test seeds
            // nothing.
            foreach (var row in Uploaders.Concat(Replacers)) starts.Add((Type)row[0], "StartSync");
            // New creates these with no branch set. The databases are empty, so there is nothing
            // to select anyway.
            foreach (var type in new[] { typeof(SyncAccount), typeof(SyncBranchWithCard), typeof(SyncCustomers), typeof(SyncUser) }) starts.Add(type, "StartSync2");
            return starts;
        }
    }

    /// <summary>
    /// Looks up the named private static generic helper, binds it to the entity type and invokes
    /// it. args must match the helper's parameters in count and order, since Invoke checks them
    /// only at run time.
    /// </summary>
    static Task ForEntity(string test, Type entity, params object[] args)
        => (Task)typeof(SyncTests).GetMethod(test, BindingFlags.NonPublic | BindingFlags.Static).MakeGenericMethod(entity).Invoke(null, args);

    /// <summary>
    /// The syncer needs a public parameterless constructor.
    /// </summary>
    static ModelsSync New(Type syncer) => (ModelsSync)Activator.CreateInstance(syncer);

    [Fact]
    public void SavedConnectionStringsAreTheOnesTheContextsOpen()
    {
        using var db = new Databases();
        // These calls save the user settings that the parameterless context constructors should
        // open, which the two asserts below check.
        ODS1init.initConnectionLocal(db.Local);
        ODS1init.initConnectionServer(db.Server);
        using var local = new Ods1Context();
        using var server = new Ods1ContextS();
        Assert.Equal(db.Local, local.Database.GetDbConnection().ConnectionString);
        Assert.Equal(db.Server, server.Database.GetDbConnection().ConnectionString);

        // A context given options, as dependency injection builds it, opens the options' connection.
        var options = new DbContextOptionsBuilder<Ods1ContextS>();
        // UseSqlServer passes the string on to the SQLite provider unchanged, so the server file's
        // string can be used here as is.
        options.UseSqlServer(db.Server);
        using var injected = new Ods1ContextS(options.Options);
        Assert.Equal(db.Server, injected.Database.GetDbConnection().ConnectionString);
    }

    [Theory, MemberData(nameof(Uploaders))]
    public Task EachUploaderMovesUnsentRowsToTheServerAndMarksThemSent(Type syncer, Type entity) => ForEntity(nameof(Upload), entity, syncer, false);

    /// <summary>One local row goes up, or is only counted when the server already holds it.</summary>
    static async Task Upload<T>(Type syncer, bool alreadyOnServer) where T : class, new()
    {
        using var db = new Databases();
        // Saves the local string as the user setting too, alongside the from value that Run sets.
        ODS1init.initConnectionLocal(db.Local);
        var row = Row<T>();
        Seed(db.Local, row);
        // The same object is seeded on both sides, so the server copy has the same Id, Guid and
        // values as the local row.
        if (alreadyOnServer) Seed(db.Server, row);
        var sync = New(syncer);

        Assert.True(await db.Run(sync));

        // The row counts as a success whether it was inserted or found already on the server. That
        // is why this helper serves both theories.
        Assert.Equal(1, sync.countSuc);
        // The status carries countSuc followed by the number of selected rows, here 1 of 1. See
        // IcjStatusComesFromItsCounters.
        Assert.Equal(" تم رفع 1 من 1", sync.stutus);
        // The server row keeps the local row's Id and is not inserted twice.
        Assert.Equal(Get(row, "Id"), Get(Assert.Single(Rows<T>(db.Server)), "Id"));
        // Row<T> leaves IsSend at false. After the run it reads true.
        Assert.True((bool)Get(Assert.Single(Rows<T>(db.Local)), "IsSend"));
    }

    [Theory, MemberData(nameof(Replacers))]
    public Task ReplacersLeaveTheServerTableHoldingTheLocalRowsOnly(Type syncer, Type entity) => ForEntity(nameof(Replace), entity, syncer);

    static async Task Replace<T>(Type syncer) where T : class, new()
    {
        using var db = new Databases();
        var before = Row<T>();
        // Id 10 cannot match either local row, which take Ids 1 and 2 on insert into the empty
        // file.
        typeof(T).GetProperty("Id").SetValue(before, 10L);
        Seed(db.Server, before);
        Seed(db.Local, Row<T>(), Row<T>());

        Assert.True(await db.Run(New(syncer)));

        // Only Ids 1 and 2 remain: the row with Id 10 is gone and the local Ids were copied, not
        // renumbered.
        Assert.Equal(new object[] { 1L, 2L }, Rows<T>(db.Server).Select(r => Get(r, "Id")));
    }

    [Theory, MemberData(nameof(Starts))]
    public async Task NothingToSendGivesTrueAndTheNoRecordStatus(Type syncer, string start)
    {
        using var db = new Databases();
        ODS1init.initConnectionLocal(db.Local);
        var sync = New(syncer);

        // An empty run is still a success.
        Assert.True(await db.Run(sync, start));

        Assert.Equal(NothingToSync, sync.stutus);
    }

    [Theory, MemberData(nameof(Uploaders))]
    public Task ARowTheServerHoldsIsCountedAndMarkedSentNotInsertedAgain(Type syncer, Type entity) => ForEntity(nameof(Upload), entity, syncer, true);

    /// <summary>
    /// The server holds another row under the local row's Id: the syncers that match by Guid fail
    /// to insert and show the error, those that match by Id find values that differ. Either way
    /// nothing is counted, the local row stays unsent and the run reports false.
    /// </summary>
    [Theory, MemberData(nameof(Uploaders))]
    public Task AServerRowUnderTheSameIdWithOtherValuesLeavesTheRowUnsentAndTheRunFalse(Type syncer, Type entity) => ForEntity(nameof(Conflict), entity, syncer);

    static async Task Conflict<T>(Type syncer) where T : class, new()
    {
        using var db = new Databases();
        ODS1init.initConnectionLocal(db.Local);
        // The local row takes Id 1 in its empty file.
        Seed(db.Local, Row<T>());
        var other = Row<T>();
        typeof(T).GetProperty("UpdateAt").SetValue(other, new DateTime(2026, 1, 2));
        // The server row also takes Id 1, but with another Guid and a different UpdateAt.
        Seed(db.Server, other);
        var sync = New(syncer);

        Assert.False(await db.Run(sync));

        Assert.Equal(0, sync.countSuc);
        Assert.False((bool)Get(Assert.Single(Rows<T>(db.Local)), "IsSend"));
        // The server row keeps its own UpdateAt, so nothing was overwritten.
        Assert.Equal(new DateTime(2026, 1, 2), Get(Assert.Single(Rows<T>(db.Server)), "UpdateAt"));
    }

    [Fact]
    public async Task ARunWhoseSaveFailsIsFalseAndTheNextRunMarksTheRowsThatWentUp()
    {
        using var db = new Databases();
        var first = Row<Store>();
        // The two local rows take Ids 1 and 2.
        Seed(db.Local, first, Row<Store>());
        var other = Row<Store>();
        // This row takes Id 2 with a Guid of its own, so the second local row collides with it.
        other.Id = 2;
        Seed(db.Server, other);

        // One failing row makes the whole run false.
        Assert.False(await db.Run(new SyncStore()));

        // The first row's insert still reached the server, ahead of the row with Id 2.
        Assert.Equal(new[] { first.Guid, other.Guid }, Rows<Store>(db.Server).Select(r => r.Guid));
        // Even the row that went up stays unsent, so the next run has to recognise it.
        Assert.All(Rows<Store>(db.Local), r => Assert.False(r.IsSend));

        // With the other row gone, the first row is found on the server, IsSend aside the same.
        using (var server = new Ods1ContextS(db.Server))
        {
            // Removing the colliding row lets the second local row go in on the next run.
            server.Stores.Remove(server.Stores.Single(r => r.Id == 2));
            server.SaveChanges();
        }
        var again = new SyncStore();
        Assert.True(await db.Run(again));
        // 2 of 2: the first row counts as found, the second as inserted.
        Assert.Equal(" تم رفع 2 من 2", again.stutus);
        Assert.All(Rows<Store>(db.Local), r => Assert.True(r.IsSend));
    }

    [Theory, MemberData(nameof(DeleteFilters))]
    public Task DeletedRowsStayBehind(Type syncer, Type entity) => ForEntity(nameof(StayBehind), entity, syncer);

    static async Task StayBehind<T>(Type syncer) where T : class, new()
    {
        using var db = new Databases();
        ODS1init.initConnectionLocal(db.Local);
        // Row<T> sets IsDelete or Isdelete to true or 1, depending on the property's type.
        Seed(db.Local, Row<T>(deleted: true));

        // Skipping deleted rows is still a successful run.
        Assert.True(await db.Run(New(syncer)));

        Assert.Empty(Rows<T>(db.Server));
        // A skipped row is not marked sent.
        Assert.False((bool)Get(Assert.Single(Rows<T>(db.Local)), "IsSend"));
    }

    [Fact]
    public async Task OpenShiftsStayBehind()
    {
        using var db = new Databases();
        var open = Row<Shiftpo>();
        // Row<T> sets IsClose to true, so this is undone here to get an open shift.
        open.IsClose = false;
        Seed(db.Local, open);

        Assert.True(await db.Run(new SyncShiftpo()));

        Assert.Empty(Rows<Shiftpo>(db.Server));
    }

    [Fact]
    public async Task AccountBranchVariantTakesOnlyTheCardsOfTheBranch()
    {
        using var db = new Databases();
        var branch = Guid.NewGuid();
        var card = Row<Account>();
        // Only the first account is linked to the branch, through the link's GuidCard. The second
        // account has no link.
        Seed(db.Local, card, Row<Account>(), new BranchWithCard { Guid = Guid.NewGuid(), GuidBranch = branch, GuidCard = card.Guid });

        Assert.True(await db.Run(new SyncAccount { branchGuid = branch }, "StartSync2"));

        // The unlinked account stays local.
        Assert.Equal(card.Guid, Assert.Single(Rows<Account>(db.Server)).Guid);
    }

    [Fact]
    public async Task BranchWithCardBranchVariantTakesOnlyThatBranchsUnsentLinks()
    {
        using var db = new Databases();
        var branch = Guid.NewGuid();
        var link = new BranchWithCard { Guid = Guid.NewGuid(), GuidBranch = branch };
        // There are three links: an unsent one of the branch, an already sent one of the branch,
        // and an unsent one of another branch.
        Seed(db.Local, link, new BranchWithCard { Guid = Guid.NewGuid(), GuidBranch = branch, IsSend = true },
            new BranchWithCard { Guid = Guid.NewGuid(), GuidBranch = Guid.NewGuid() });

        Assert.True(await db.Run(new SyncBranchWithCard { branchGuid = branch }, "StartSync2"));

        Assert.Equal(link.Guid, Assert.Single(Rows<BranchWithCard>(db.Server)).Guid);
        // Ordered by Id, which follows the seeding order. The first link becomes sent, the second
        // was sent already, and the third is left alone.
        Assert.Equal(new[] { true, true, false }, Rows<BranchWithCard>(db.Local).OrderBy(r => r.Id).Select(r => r.IsSend));
    }

    [Fact]
    public async Task CustomerBranchVariantSendsTheCustomerWithItsCardAndAccount()
    {
        using var db = new Databases();
        var branch = Guid.NewGuid();
        var account = Row<Account>();
        var customer = Row<Customer>();
        // Ties the customer to the account, whose card links it to the branch.
        customer.GuidAccount = account.Guid;
        customer.IsCustomerVender = 0;
        // The same card is linked to another branch too: only this branch's link goes up.
        Seed(db.Local, account, customer, new BranchWithCard { Guid = Guid.NewGuid(), GuidBranch = branch, GuidCard = account.Guid },
            new BranchWithCard { Guid = Guid.NewGuid(), GuidBranch = Guid.NewGuid(), GuidCard = account.Guid });

        Assert.True(await db.Run(new SyncCustomers { branchGuid = branch }, "StartSync2"));

        Assert.Equal(customer.Guid, Assert.Single(Rows<Customer>(db.Server)).Guid);
        // Only this branch's link went up, although the card has two.
        var link = Assert.Single(Rows<BranchWithCard>(db.Server));
        Assert.Equal(account.Guid, link.GuidCard);
        Assert.Equal(branch, link.GuidBranch);
        // The customer's account went up as well.
        Assert.Equal(account.Guid, Assert.Single(Rows<Account>(db.Server)).Guid);
        // The other branch's link stays unsent.
        Assert.Equal(new[] { true, false }, Rows<BranchWithCard>(db.Local).OrderBy(r => r.Id).Select(r => r.IsSend));
    }

    [Fact]
    public async Task UserBranchVariantTakesOnlyTheUsersOfBranchId()
    {
        using var db = new Databases();
        var user = Row<User>();
        user.BranchId = 1;
        var other = Row<User>();
        other.BranchId = 2;
        Seed(db.Local, user, other);

        Assert.True(await db.Run(new SyncUser { BranchId = 1 }, "StartSync2"));

        // Only the user whose BranchId matches went up. The user of branch 2 stays local.
        Assert.Equal(user.Guid, Assert.Single(Rows<User>(db.Server)).Guid);
    }

    [Fact]
    public async Task IcjStatusComesFromItsCounters()
    {
        // No databases are used: SyncIcj derives its result and status from countUp and countSuc
        // as set before the call.
        var none = new SyncIcj();
        Assert.True(await none.StartSync());
        Assert.Equal(NothingToSync, none.stutus);

        // 3 counted and 2 succeeded gives true, with 2 and 3 in the status.
        var some = new SyncIcj { countUp = 3, countSuc = 2 };
        Assert.True(await some.StartSync());
        Assert.Equal(" تم رفع 2 من 3", some.stutus);

        // 3 counted and none succeeded gives false.
        var failed = new SyncIcj { countUp = 3 };
        Assert.False(await failed.StartSync());
        Assert.Equal(" تم رفع 0 من 3", failed.stutus);
    }
}
