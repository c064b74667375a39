/*
 * Uploads every SeetSystem row still marked unsent from the source database to the destination,
 * matched there by Id, then marks them sent at the source. LoadLocal here filters on IsSend alone,
 * with no IsDelete condition. StartSync owns the source context for the whole run, and UploadData
 * writes the flags back through it.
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
    ///  تمت اضافته من اجل الديفرياس والشيفت
    /// </summary>
    public class SyncSeetSystem : ModelsSync
    {
        private Ods1Context? Ods1Context;
        private Ods1ContextS? Ods1ContextTo;
        private List<SeetSystem> List_;

        public override Guid branchGuid { get; set; }
        public override string stutus { get; set; }
        /// <summary>
        /// Returns false only when UploadData reports 0; an empty pending list counts as success
        /// with the no-records status.
        /// </summary>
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
            // Loading with tracking lets the source context see the IsSend changes made in
            // UploadData.
            List_ = await Ods1Context
            .SeetSystems.Where(x => x.IsSend == false)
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

                        // Rows are matched by Id, so a different destination row stored under the
                        // same Id lands in the Equals check and, if unequal, stays unsent.
                        var q = Ods1ContextTo.SeetSystems.SingleOrDefault(x => x.Id == e.Id);
                        if (q == null)
                        {
                            await Ods1ContextTo.SeetSystems.AddAsync(e);
                            e.IsSend = true;
                            await Ods1ContextTo.SaveChangesAsync();
                            countSuc++;
                        }
                        else if (Equals(e, q))
                        {
                            // An equal remote row needs no write; flagging it stops LoadLocal from
                            // returning it again.
                            e.IsSend = true;
                            countSuc++;
                        }

                    }
                }
                // When countSuc is zero nothing is saved locally; StartSync disposes the context.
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
                // Errors are shown in a message box and reported as 0, so StartSync returns false
                // and the source flags from this run are not saved.
                MessageBox.Show(ex.Message);
                return 0;
            }
        }
    }
}
