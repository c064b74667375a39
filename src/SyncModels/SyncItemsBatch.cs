/*
 * Copies item batch rows that are not deleted and not yet sent from the local context to the
 * destination context, then marks them sent locally. The order is fixed: StartSync must create
 * Ods1Context before LoadLocal queries it. UploadData then uses the loaded List_ and the same
 * tracked entities to save the flags. Counts from both steps feed the status text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using LanleLor.Models;

namespace LanleLor.SyncModels
{
    public class SyncItemsBatch : ModelsSync
    {
        Ods1Context Ods1Context;
        Ods1ContextS Ods1ContextTo;
        List<ItemsBatch> List_;
        public override Guid branchGuid { get; set; }
        public override string stutus { get; set; }

        public async Task<bool> StartSync()
        {
            Ods1Context = new Ods1Context(from);
            try
            {
                // countUp holds the number of pending rows. It is the denominator of the status
                // text.
                countUp = await LoadLocal();
                if (countUp == 0)
                {
                    stutus = "لا يوجد سجل للمزامنة";
                    return true;
                }

                // Any positive sent count is treated as success. For example, 3 sent out of 8
                // pending returns true with status " تم رفع 3 من 8".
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
            List_ = await Ods1Context.ItemsBatches.Where(x => x.IsDelete == false && x.IsSend == false).OrderBy(x => x.Id).ToListAsync();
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

                        ItemsBatch t = Ods1ContextTo.ItemsBatches.SingleOrDefault(x => x.Guid == e.Guid);
                        if (t == null)
                        {
                            await Ods1ContextTo.ItemsBatches.AddAsync(e);
                            e.IsSend = true;
                            await Ods1ContextTo.SaveChangesAsync();
                            countSuc++;
                            continue;
                        }
                        else if (Equals(e, t))
                        {
                            // An existing destination row that matches by object.Equals is treated
                            // as already uploaded.
                            e.IsSend = true;
                            countSuc++;
                        }
                    }
                }
                if (countSuc > 0)
                {
                    using (Ods1Context)
                    {
                        // One save persists every IsSend flag set in the loop above, and leaving
                        // the using block disposes Ods1Context.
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
