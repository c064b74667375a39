/*
 * Pushes pending restaurant tables from the source database to the destination and records on each
 * source row that it was sent. Rows flow from LoadLocal's tracked list into UploadData, which
 * inserts the ones missing remotely and then saves their IsSend flags through the source context
 * that StartSync opened and disposes in its finally block.
 */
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
    ///   Table المطعم
    /// </summary>
    public class SyncRestaurantTable : ModelsSync
    {
        private Ods1Context? Ods1Context;
        private Ods1ContextS? Ods1ContextTo;
        private List<RestaurantTable> List_;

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
            // Rows go up in ascending Id order: with ids 4, 9 and 12 pending, an error on 9 leaves
            // 4 inserted remotely and 12 not sent.
            List_ = await Ods1Context
            .RestaurantTables.Where(x => x.IsDelete == false && x.IsSend == false)
              .OrderBy(x => x.Id).ToListAsync();
            return List_.Count;
        }
        private async Task<int> UploadData()
        {
            try
            {
                #region  Insert

                foreach (var e in List_)
                {


                    using (Ods1ContextTo = new Ods1ContextS(to))
                    {

                        var q = Ods1ContextTo.RestaurantTables.SingleOrDefault(x => x.Guid == e.Guid);
                        if (q == null)
                        {
                            await Ods1ContextTo.RestaurantTables.AddAsync(e);
                            // Set before the destination save, so the remote copy is written with
                            // IsSend already true.
                            e.IsSend = true;
                            await Ods1ContextTo.SaveChangesAsync();
                            countSuc++;
                        }
                        else if (Equals(e, q))
                        {
                            e.IsSend = true;
                            countSuc++;
                        }

                    }
                }
                // This save is the only place the IsSend flags reach the source.
                if (countSuc > 0)
                {
                    using (Ods1Context)
                    {
                        await Ods1Context.SaveChangesAsync();
                    }
                }
                return countSuc;
                #endregion
            }
            catch (Exception ex)
            {
                // After an error, rows already inserted remotely keep IsSend false at the source
                // because the save above is skipped; the next run finds them by Guid and takes the
                // Equals branch.
                MessageBox.Show(ex.Message);
                return 0;
            }
        }
    }
}
