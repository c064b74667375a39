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
                countUp = await loadeAccLocal();
                if (countUp == 0) { stutus = "لا يوجد سجل للمزامنة"; return true; }
                await UploadData();
                if (countSuc > 0) { stutus = $" تم رفع {countSuc} من {countUp}"; return true; }
                else { stutus = $" تم رفع {countSuc} من {countUp}"; return false; }
            }
            catch
            {
                throw;
            }
        }
        private async Task<int> loadeAccLocal()
        {
            List_ = new List<TbGroupUserMaster>();
            List_.Clear();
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

                // Deletes every remote row before any insert. If an insert then fails, the central
                // table is left partly filled.
                using (Ods1ContextTo = new Ods1ContextS(to))
                {
                    // Raw SQL runs immediately; the following SaveChangesAsync has no tracked
                    // changes to write.
                    await Ods1ContextTo.Database.ExecuteSqlRawAsync("DELETE FROM [dbo].[TB_GroupUser_Master]");
                    await Ods1ContextTo.SaveChangesAsync();

                }
                #endregion

                #region  Insert

                foreach (var e in List_)
                {


                 // Each row is inserted in its own context and save, so a failure stops the loop
                 // after earlier rows have been committed.
                 using (var contextTo = new Ods1ContextS(to))
                 {
                     await contextTo.TbGroupUserMasters.AddAsync(e);
                     countSuc++;
                     await contextTo.SaveChangesAsync();
                 }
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
