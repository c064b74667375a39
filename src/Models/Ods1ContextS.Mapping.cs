using Microsoft.EntityFrameworkCore;

namespace LanleLor.Models;
public partial class Ods1ContextS
{
    /// <summary>
    /// The views have no key; the three tables that the replacing syncers empty by name keep
    /// their server names.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        foreach (var view in new[] { typeof(ViewIcj), typeof(ViewInvoice), typeof(ViewInvoiceMaster), typeof(ViewItem),
            typeof(ViewJournalEntry), typeof(ViewOperation), typeof(ViewPayment), typeof(ViewPaymentsCash), typeof(ViewSalesRep),
            typeof(ViewVendersCard), typeof(VwGetRandvalue), typeof(ZRsd), typeof(ZRsdDetail) })
        {
            modelBuilder.Entity(view).HasNoKey().ToView(view.Name);
        }
        modelBuilder.Entity<Us00Bt>().ToTable("US00_BT");
        modelBuilder.Entity<Us00Et>().ToTable("US00_ET");
        modelBuilder.Entity<TbGroupUserMaster>().ToTable("TB_GroupUser_Master");
    }
}
