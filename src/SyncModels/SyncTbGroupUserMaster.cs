using Microsoft.EntityFrameworkCore;
using LanleLor.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanleLor.SyncModels
{
    /// <summary>
    ///   TB Group User Master  
    /// </summary>
    public class SyncTbGroupUserMaster : ModelsSync
    {
        /// <summary>
        /// Unlike the other sync classes, this one replaces the whole remote table.
        /// </summary>
        private Ods1Context? Ods1Context;
        private Ods1ContextS? Ods1ContextTo;
        private List<TbGroupUserMaster> List_;

        public override Guid branchGuid { get; set; }
        public override string stutus { get; set; }

        public async Task<bool> StartSync()
        {
            try
            {
                Ods1Context = new Ods1Context(from);
                countUp = await LoadLocal();
                if (countUp == 0) { stutus = "لا يوجد سجل للمزامنة"; return true; }
                if (await UploadData() > 0) { stutus = $" تم رفع {countSuc} من {countUp}"; return true; }
                else { stutus = $" تم رفع {countSuc} من {countUp}"; return false; }
            }
            catch
            {
                throw;
            }
            finally
            {
                Ods1Context.Dispose();
            }
        }
        private async Task<int> LoadLocal()
        {
            // Reads every local row; there is no IsSend or IsDelete filter and no flag is set
            // afterwards.
            List_ = await Ods1Context
                .TbGroupUserMasters.OrderBy(x => x.Id).ToListAsync();
            return List_.Count;
        }
        private async Task<int> UploadData()
        {

            try
            {
                #region  Delete

                // Deletes every remote row before any insert. The delete and the inserts commit
                // together, so if an insert fails the central table keeps the rows it had.
                using (Ods1ContextTo = new Ods1ContextS(to))
                using (var transaction = await Ods1ContextTo.Database.BeginTransactionAsync())
                {
                    // Raw SQL runs immediately; the following SaveChangesAsync has no tracked
                    // changes to write.
                    await Ods1ContextTo.Database.ExecuteSqlRawAsync("DELETE FROM [dbo].[TB_GroupUser_Master]");
                    await Ods1ContextTo.SaveChangesAsync();

                #endregion

                #region  Insert

                    foreach (var e in List_)
                    {
                        // Each row is inserted in its own save, so a failure stops the loop and
                        // rolls back the delete and the rows before it.
                        await Ods1ContextTo.TbGroupUserMasters.AddAsync(e);
                        await Ods1ContextTo.SaveChangesAsync();
                    }
                    await transaction.CommitAsync();
                    countSuc += List_.Count;
                }
                // If the local table is empty, StartSync returns before this method runs, so the
                // remote rows are left untouched.
                return countSuc;
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }
    }
}
