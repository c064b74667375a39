/*
 * Sends sales reps that are not deleted and not yet sent from the source database to the
 * destination, matching them there by Guid, and marks the sent ones at the source. StartSync must
 * run first because it creates the Ods1Context that LoadLocal queries and UploadData saves; the
 * destination context is recreated and disposed for every row.
 */
using Microsoft.EntityFrameworkCore;
using LanleLor.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
/// <summary>
///   مندوبو المبيعات
/// </summary>
namespace LanleLor.SyncModels
{
    public class SyncSalesRep : ModelsSync
    {
        private Ods1Context? Ods1Context;
        private Ods1ContextS? Ods1ContextTo;
        private List<SalesRep> List_;

        public override Guid branchGuid { get; set; }
        public override string stutus { get; set; }

        public async Task<bool> StartSync()
        {
            try
            {
                Ods1Context = new Ods1Context(from);
                countUp = await LoadLocal();
                if (countUp == 0) { stutus = "لا يوجد سجل للمزامنة"; return true; }
                // UploadData catches its own errors and returns 0, so a failed upload lands in the
                // else branch with result false rather than in the catch below.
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
            .SalesReps.Where(x => x.IsDelete == false && x.IsSend == false)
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

                        // SingleOrDefault throws when the destination holds the same Guid twice,
                        // which sends control to the catch below.
                        var q = Ods1ContextTo.SalesReps.SingleOrDefault(x => x.Guid == e.Guid);
                        if (q == null)
                        {
                            await Ods1ContextTo.SalesReps.AddAsync(e);
                            // Flagging before the remote save means the inserted copy also carries
                            // IsSend true.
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
                        // Commits every IsSend change made in the loop, including ones from the
                        // Equals branch, in one source save.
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
