/*
 * Copies cost centers that are neither deleted nor sent from the context built from `from` to the
 * context built from `to`, then flags them as sent at the source. StartSync opens the source
 * context, and LoadLocal fills List_ and countUp in Id order. UploadData then opens a fresh target
 * context for each record and saves it there on its own. The IsSend flags set along the way stay
 * on the tracked source entities and are written back in one save after the loop.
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
    public class SyncCostCenters : ModelsSync
    {
        private Ods1Context Ods1Context;

        private Ods1ContextS Ods1ContextTo;

        private List<CostCenter> List_;

        public override Guid branchGuid { get; set; }

        public override string stutus { get; set; }

        /// <summary>
        /// Returns true when nothing is pending or when UploadData counts at least one record. For
        /// example, 5 pending and 3 counted sets the status to "3 of 5" and returns true. Zero
        /// counted returns false and leaves stutus untouched.
        /// </summary>
        public  async Task<bool> StartSync()
        {

            try
            {
                Ods1Context = new Ods1Context(from);
                LoadLocal();


                if (countUp == 0)
                {
                    stutus = "لا يوجد سجل للمزامنة";
                    return true;
                }

                if (await UploadData() > 0)
                {

                    stutus = $" تم رفع {countSuc} من {countUp}";
                    return true;
                }


                return false;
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

        private void LoadLocal()
        {
            List_ = Ods1Context.CostCenters
                .Where(x => x.IsDelete == false)
                .Where(x => x.IsSend == false)
                .OrderBy(x => x.Id)
                .ToList();

            countUp = List_.Count;
        }

        private async Task<int> UploadData()
        {
            try
            {
                foreach (var e in List_)
                {
                    using (Ods1ContextTo = new Ods1ContextS(to))
                    {

                        // SingleOrDefault throws if the target holds two rows with this Guid. The
                        // catch below then shows the message and returns 0.
                        var cos = Ods1ContextTo.CostCenters.SingleOrDefault(x => x.Guid == e.Guid);

                        if (cos == null)
                        {
                            await Ods1ContextTo.CostCenters.AddAsync(e);
                            e.IsSend = true;

                            await Ods1ContextTo.SaveChangesAsync();
                            countSuc++;
                        }
                        else
                        {

                            // When the record already exists on the target, nothing is written
                            // there. The local row is flagged and counted only if Equals reports
                            // the two entities equal.
                            if (Equals(e, cos))
                            {
                                e.IsSend = true;
                                countSuc++;

                            }

                        }
                    }

                }
                // If an exception ends the loop early, this source save is skipped. Records
                // already stored on the target then stay unflagged and are selected again on the
                // next run.
                if (countSuc > 0)
                {
                    using (Ods1Context)
                        await Ods1Context.SaveChangesAsync();
                }

                return countSuc;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }
    }
}
