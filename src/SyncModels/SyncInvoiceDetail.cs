/*
 * Sends invoice line rows whose IsSend is false from the local context to the destination context
 * and flags each handled row as sent locally. LoadLocal reads the pending rows into List_.
 * UploadData walks that list: it inserts missing rows, counts matching rows that already exist,
 * and finally saves the local flags once. StartSync wraps these steps, sets stutus, and disposes
 * the local context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using LanleLor.Models;

namespace LanleLor.SyncModels
{
    public class SyncInvoiceDetail : ModelsSync
    {
        Ods1Context Ods1Context;
        Ods1ContextS Ods1ContextTo;
        List<InvoiceDetail> List_;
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
            // No IsDelete filter is applied here, so deleted-marked detail rows are sent as well.
            List_ = await Ods1Context.InvoiceDetails.Where(x => x.IsSend == false).OrderBy(x => x.Id).ToListAsync();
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

                        // Detail rows are matched by Id rather than Guid, so the destination must
                        // use the same Id values as the local store.
                        InvoiceDetail t = Ods1ContextTo.InvoiceDetails.SingleOrDefault(x => x.Id == e.Id);
                        if (t == null)
                        {
                            await Ods1ContextTo.InvoiceDetails.AddAsync(e);
                            e.IsSend = true;
                            await Ods1ContextTo.SaveChangesAsync();
                            countSuc++;
                            continue;
                        }
                        else if (Equals(e, t))
                        {
                            // Marking this row sent needs no destination write. The flag reaches
                            // the local database through the save after the loop.
                            e.IsSend = true;
                            countSuc++;
                        }
                    }
                }
                if (countSuc > 0)
                {
                    using (Ods1Context)
                    {
                        // Skipped when nothing was counted, which leaves the local rows untouched.
                        await Ods1Context.SaveChangesAsync();
                    }
                }
                return countSuc;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return 0;
            }

        }
    }
}
