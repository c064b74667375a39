/*
 * Pushes invoice headers that are not yet sent from the local context to the destination context,
 * one per destination save, then marks them sent locally. StartSync opens the local context and
 * loads the pending rows through LoadLocal. It hands them to UploadData and turns the counters
 * into a status message. Finally it disposes the local context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using LanleLor.Models;

namespace LanleLor.SyncModels
{
    public class  SyncInvoice : ModelsSync
    {
        Ods1Context Ods1Context;
        Ods1ContextS Ods1ContextTo;
        List<Invoice> List_;
        public override Guid branchGuid { get; set; }
        public override string stutus { get; set; }

        public async Task<bool> StartSync()
        {
            Ods1Context = new Ods1Context(from);
            try
            {
                countUp = await LoadLocal();
                if (countUp == 0)
                {
                    stutus = "لا يوجد سجل للمزامنة";
                    return true;
                }

                // True when at least one row was counted. For example, 10 pending rows with none
                // sent gives status " تم رفع 0 من 10" (0 of 10 uploaded) and returns false.
                if (await UploadData() > 0)
                {
                    stutus = $" تم رفع {countSuc} من {countUp}";
                    return true;
                }
                else
                {
                    stutus = $" تم رفع {countSuc} من {countUp}";
                    return false;
                }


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

        async Task<int> LoadLocal()
        {
            List_ = await Ods1Context.Invoices.Where(x => x.IsSend == false).OrderBy(x => x.Id).ToListAsync();
            return List_.Count;
        }
        async Task<int> UploadData()
        {
            try
            {
                foreach (var e in List_)
                {
                    using (Ods1ContextTo = new Ods1ContextS(to))
                    {

                        Invoice t = Ods1ContextTo.Invoices.SingleOrDefault(x => x.Guid == e.Guid);
                        if (t == null)
                        {
                            // The local entity instance itself is added to the destination
                            // context, so its current values are what gets inserted.
                            await Ods1ContextTo.Invoices.AddAsync(e);
                            e.IsSend = true;
                            await Ods1ContextTo.SaveChangesAsync();
                            countSuc++;
                            continue;
                        }
                        else if (Equals(e, t))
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
            }
            catch (Exception ex)
            {
                // Any failure ends the whole batch here. The message is shown and 0 is returned.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return 0;
            }

        }
    }
}
