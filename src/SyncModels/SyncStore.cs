/*
 * Uploads store rows that are not deleted and not yet sent from the source database to the
 * destination, keyed there by Guid, then stores IsSend as true for them at the source. Control
 * runs StartSync, LoadLocal, UploadData; the source context in Ods1Context is shared by all three
 * and disposed when StartSync ends, whether it returns or throws.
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
    ///   فروع الشركة
    /// </summary>
    public class SyncStore : ModelsSync
    {
        private Ods1Context? Ods1Context;
        private Ods1ContextS? Ods1ContextTo;
        private List<Store> List_;

        public override Guid branchGuid { get; set; }
        public override string stutus { get; set; }

        public async Task<bool> StartSync()
        {
            try
            {
                Ods1Context = new Ods1Context(from);
                countUp = await LoadLocal();
                if (countUp == 0) { stutus = "لا يوجد سجل للمزامنة"; return true; }
                // With 4 pending stores and 4 counted, stutus reports 4 of 4 and the result is
                // true.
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
            List_ = await Ods1Context
            .Stores.Where(x => x.IsDelete == false && x.IsSend == false)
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

                        // Stores are matched by Guid; SingleOrDefault throws if that Guid appears
                        // twice remotely, and the catch below turns this into a 0 result.
                        var q = Ods1ContextTo.Stores.SingleOrDefault(x => x.Guid == e.Guid);
                        if (q == null)
                        {
                            await Ods1ContextTo.Stores.AddAsync(e);
                            e.IsSend = true;
                            await Ods1ContextTo.SaveChangesAsync();
                            // Counted only after the remote save returns, so a failed save leaves
                            // the count unchanged.
                            countSuc++;
                        }
                        else if (Equals(e, q))
                        {
                            e.IsSend = true;
                            countSuc++;
                        }

                    }
                }
                if (countSuc > 0)
                {
                    using (Ods1Context)
                    {
                        // Saves the IsSend flags set in the loop in one source save.
                        await Ods1Context.SaveChangesAsync();
                    }
                }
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
