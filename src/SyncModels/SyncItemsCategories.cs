/*
 * Sends item category rows that are neither deleted nor already sent from the local context to the
 * destination context and marks each handled row as sent locally. StartSync opens the local
 * context and loads pending rows through LoadLocal. It runs UploadData, which inserts per row and
 * saves local flags once at the end. It then builds the status from countSuc and countUp.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using LanleLor.Models;

namespace LanleLor.SyncModels
{
    public class  SyncItemsCategories : ModelsSync
    {
        Ods1Context Ods1Context;
        Ods1ContextS Ods1ContextTo;
        List<ItemsCategory> List_;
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
            // Only rows with both IsDelete and IsSend false are queued. They are sorted by Id so
            // parent categories with lower Id go first.
            List_ = await Ods1Context.ItemsCategories.Where(x => x.IsDelete == false && x.IsSend == false).OrderBy(x => x.Id).ToListAsync();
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

                        // The lookup by Guid ties the local row to its destination copy regardless
                        // of Id.
                        ItemsCategory t = Ods1ContextTo.ItemsCategories.SingleOrDefault(x => x.Guid == e.Guid);
                        if (t == null)
                        {
                            await Ods1ContextTo.ItemsCategories.AddAsync(e);
                            // IsSend is changed before the destination save, so the new
                            // destination row is stored already flagged as sent.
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
                // An exception anywhere in the loop or the final save is caught here. It is
                // reported in a message box and counted as 0 sent.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return 0;
            }

        }
    }
}
