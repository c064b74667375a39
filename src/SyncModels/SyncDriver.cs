/*
 * Uploads drivers that are neither deleted nor sent from the source context built from `from` to
 * the target context built from `to`. LoadLocal fills List_ and countUp. UploadData stores each
 * missing driver through its own target context and sets IsSend on the tracked source entity.
 * After the loop, a single source save writes all those flags back. StartSync turns countSuc and
 * countUp into stutus.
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
    public class SyncDriver : ModelsSync
    {
        private Ods1Context Ods1Context;

        private Ods1ContextS Ods1ContextTo;

        private List<Driver> List_;

        public override Guid branchGuid { get; set; }

        public override string stutus { get; set; }

        /// <summary>
        /// Returns true for an empty queue or for at least one counted driver. Otherwise it returns
        /// false and stutus is not changed.
        /// </summary>
        public async Task<bool> StartSync()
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
            List_ = Ods1Context.Drivers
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

                        // Target rows are matched by Guid, not Id. A driver whose Guid already
                        // exists there is not inserted again.
                        var cos = Ods1ContextTo.Drivers.SingleOrDefault(x => x.Guid == e.Guid);

                        if (cos == null)
                        {
                            await Ods1ContextTo.Drivers.AddAsync(e);
                            e.IsSend = true;

                            await Ods1ContextTo.SaveChangesAsync();
                            countSuc++;
                        }
                        else
                        {

                            if (Equals(e, cos))
                            {
                                e.IsSend = true;
                                countSuc++;

                            }

                        }
                    }

                }
                // Skipped when nothing was counted or when an exception ended the loop. In either
                // case no IsSend flag reaches the source.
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
