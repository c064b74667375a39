/*
 * Copies payment detail rows whose IsSend is false from the database named by from to the one
 * named by to, then saves IsSend as true on the copied rows at the source. StartSync opens the
 * source context, LoadLocal fills List_ from it, and UploadData inserts each row through its own
 * destination context before saving the flags through that same source context. The base-class
 * counters countUp and countSuc carry the pending and sent totals into the stutus text and the
 * boolean result.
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
    ///      Payment Detail
    /// </summary>
    public class SyncPaymentsDetail : ModelsSync
    {
        private Ods1Context? Ods1Context;
        private Ods1ContextS? Ods1ContextTo;
        private List<PaymentsDetail> List_;

        public override Guid branchGuid { get; set; }
        public override string stutus { get; set; }

        /// <summary>
        /// Returns true when nothing is pending or UploadData counted at least one row, and false
        /// when it reports 0, including errors it caught itself.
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
            // Results stay tracked by Ods1Context, which is how the later IsSend changes reach the
            // source save.
            List_ = await Ods1Context
            .PaymentsDetails.Where(x => x.IsSend == false)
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

                        // Payment details are matched by Id; two destination rows with the same Id
                        // make SingleOrDefault throw, ending the loop through the catch below.
                        var q = Ods1ContextTo.PaymentsDetails.SingleOrDefault(x => x.Id == e.Id);
                        if (q == null)
                        {
                            await Ods1ContextTo.PaymentsDetails.AddAsync(e);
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
