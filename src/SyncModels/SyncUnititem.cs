/*
 * Uploads local Unititem records that are neither deleted nor sent to the server database, then
 * marks them sent locally. StartSync opens the local context, LoadLocal fills List_ ordered by Id,
 * and UploadData checks each record by Guid on the server. It inserts the record when absent and
 * counts it without writing when Equals finds the server copy equal. Counted records get IsSend
 * true, which is saved to the local database in one call after the loop.
 */
using Microsoft.EntityFrameworkCore;
using LanleLor.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace LanleLor.SyncModels
{
    public class SyncUnititem : ModelsSync
    {
        public override Guid branchGuid { get; set; }
        public override string stutus { get; set; }
        Ods1Context Ods1Context;
        Ods1ContextS Ods1ContextTo;
        List<Unititem> List_;

        public async Task<bool> StartSync()
        {
            Ods1Context = new Ods1Context(from);
            try
            {
                countUp = await LoadLocal();
                if (countUp == 0) { stutus = "لا يوجد سجل للمزامنة"; return true; }
                
                if (await UploadData() > 0)
                { stutus = $" تم رفع {countSuc} من {countUp}"; return true; }
                stutus = $" تم رفع {countSuc} من {countUp}"; 
                return false;
            }
            catch { throw; }
            finally { Ods1Context.Dispose(); }
        }
        private async Task<int> LoadLocal()
        {
            List_ = await Ods1Context.Unititems.Where(x => x.IsDelete == false && x.IsSend== false).OrderBy(x => x.Id).ToListAsync();
            return List_.Count;

        }
        private async Task<int> UploadData()
        {
            try
            {
                foreach (var item in List_)
                { 
                    // Each record gets its own server context and its own save. If a later record
                    // throws, earlier inserts stay on the server but the local flags are not
                    // saved. On the next run those records are found by Guid and go through the
                    // Equals branch.
                    using (Ods1ContextTo = new Ods1ContextS(to))
                    {
                        var item2 = Ods1ContextTo.Unititems.SingleOrDefault(x => x.Guid == item.Guid);
                        if (item2 == null)
                        {
                            await Ods1ContextTo.Unititems.AddAsync(item);
                            item.IsSend = true;
                            
                            await Ods1ContextTo.SaveChangesAsync();
                            countSuc++;
                        }
                        else
                        {
                            if (Equals(item, item2))//if exist and same
                            {
                                item.IsSend = true;
                                countSuc++;  
                            }
                        }
                    }
                };
                // Skipped when nothing was counted, so the local context is saved only when some
                // IsSend flag was set in the loop.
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
            { System.Windows.Forms.MessageBox.Show(ex.Message); return 0; }
        }
    }
}
