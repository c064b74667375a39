/*
 * Uploads pending payment rows from the local context to the destination context and records which
 * ones went through. StartSync calls LoadLocal to collect rows whose IsSend is false, then calls
 * UploadData to push them one by one. Rows handled by UploadData get IsSend set to true, and those
 * flags are persisted locally only after the loop ends. A status text reports the sent count
 * against the pending count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using LanleLor.Models;

namespace LanleLor.SyncModels
{
    public class SyncInvPayPos : ModelsSync
    {
        Ods1Context Ods1Context;
        Ods1ContextS Ods1ContextTo;
        List<InvPaypo> List_;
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
            List_ = await Ods1Context.InvPaypos.Where(x => x.IsSend == false).OrderBy(x => x.Id).ToListAsync();
            return List_.Count;
        }
        async Task<int> UploadData()
        {
            try
            {
                foreach (var e in List_)
                {
                    // Each row gets its own destination context and its own save, so inserts
                    // already committed stay in place if a later row fails.
                    using (Ods1ContextTo = new Ods1ContextS(to))
                    {

                        // Rows are matched by Guid here. SingleOrDefault throws if the destination
                        // holds two rows with this Guid, and the catch block below handles that.
                        InvPaypo t = Ods1ContextTo.InvPaypos.SingleOrDefault(x => x.Guid == e.Guid);
                        if (t == null)
                        {
                            await Ods1ContextTo.InvPaypos.AddAsync(e);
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
                        // All local IsSend changes are saved in this one call. If an exception
                        // stops the loop first, none of them are saved. Rows already inserted
                        // remotely then stay pending locally and take the existing-row branch on
                        // the next run.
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
