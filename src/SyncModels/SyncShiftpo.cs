/*
 * Sends Shiftpo rows that are closed, not deleted and not yet sent from the source database to the
 * destination, matching them there by Guid, and then marks them as sent at the source. StartSync
 * opens the source context, LoadLocal fills List_, UploadData inserts row by row and saves the
 * flags back, and StartSync's finally block disposes the context.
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
    ///   شيفتات نقاط البيع
    /// </summary>
    public class SyncShiftpo : ModelsSync
    {
        private Ods1Context? Ods1Context;
        private Ods1ContextS? Ods1ContextTo;
        private List<Shiftpo> List_;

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
            // IsClose must be true, so a shift still open is held back and picked up by a later
            // run once it is closed.
            List_ = await Ods1Context
            .Shiftpos.Where(x => x.IsDelete == false &&  x.IsClose==true && x.IsSend == false)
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


                    // Ods1ContextTo is reassigned and disposed on each pass, so it holds no usable
                    // context after the loop.
                    using (Ods1ContextTo = new Ods1ContextS(to))
                    {

                        var q = Ods1ContextTo.Shiftpos.SingleOrDefault(x => x.Guid == e.Guid);
                        if (q == null)
                        {
                            await Ods1ContextTo.Shiftpos.AddAsync(e);
                            // Flag set before saving so the destination copy is stored as sent
                            // too.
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
                // With 0 counted the source is left unchanged and the result is 0, which StartSync
                // reports as false.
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
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

    }
}
