/*
 * Uploads customer and vendor groups that are neither deleted nor sent from the context built from
 * `from` to the context built from `to`. The asynchronous LoadLocal query returns its count, and
 * StartSync stores that count in countUp. UploadData inserts each group missing on the target
 * through its own target context and sets IsSend on the tracked source entity. All flags are saved
 * to the source after the loop. Unlike most of these classes, StartSync writes a status message on
 * the failure path as well.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using LanleLor.Models;


namespace LanleLor.SyncModels
{
    public class SyncGroupCustomerVender : ModelsSync
    {
        private Ods1Context Ods1Context;

        private Ods1ContextS Ods1ContextTo;

        private List<GroupCustomerVender> List_;

        public override Guid branchGuid { get; set; }

        public override string stutus { get; set; }

        public async Task<bool> StartSync()
        {
            // The source context is created before the try block, so an exception from its
            // constructor never reaches the finally block.
            Ods1Context = new Ods1Context(from);
            try
            {
                // LoadLocal's returned count becomes countUp here; the query itself does not set
                // countUp.
                countUp = await LoadLocal();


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

                // Reached when nothing was counted. For example, 4 pending groups that already
                // exist on the target with no Equals match give the status "0 of 4" and return
                // false.
                stutus = $" تم رفع {countSuc} من {countUp}";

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

        private async Task<int> LoadLocal()
        {
            List_ = await Ods1Context.GroupCustomerVenders
                .Where(x => x.IsDelete == false)
                .Where(x => x.IsSend == false)
                .OrderBy(x => x.Id)
                .ToListAsync();
            return List_.Count;
        }

        private async Task<int> UploadData()
        {
            try
            {
                foreach (var e in List_)
                {
                    using (Ods1ContextTo = new Ods1ContextS(to))
                    {

                        // Target rows are found by Guid. A second target row with the same Guid
                        // makes SingleOrDefault throw, which the catch below reports.
                        var cos = Ods1ContextTo.GroupCustomerVenders.SingleOrDefault(x => x.Guid == e.Guid);

                        if (cos == null)
                        {
                            await Ods1ContextTo.GroupCustomerVenders.AddAsync(e);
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
                // The IsSend flags are written to the source in one save only after every record
                // has been tried.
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
