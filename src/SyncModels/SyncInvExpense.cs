/*
 * Copies expense rows not yet flagged as sent from the local context to the destination context,
 * one row at a time, and then flags them as sent locally. StartSync opens the local context.
 * LoadLocal fills List_ with the pending rows. UploadData inserts each row through a fresh
 * destination context and then saves the local flags in one call. The result goes into stutus and
 * the inherited countUp and countSuc counters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using LanleLor.Models;

namespace LanleLor.SyncModels
{
    public class SyncInvExpense : ModelsSync
    {
        Ods1Context Ods1Context;
        Ods1ContextS Ods1ContextTo;
        List<InvExpense> List_;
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
            // The loaded rows stay tracked by Ods1Context, so the IsSend changes made in
            // UploadData are written by its single final save. Ordering by Id sends older rows
            // first.
            List_ = await Ods1Context.InvExpenses.Where(x => x.IsSend == false).OrderBy(x => x.Id).ToListAsync();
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

                        InvExpense t = Ods1ContextTo.InvExpenses.SingleOrDefault(x => x.Id == e.Id);
                        if (t == null)
                        {
                            await Ods1ContextTo.InvExpenses.AddAsync(e);
                            // The flag is set before the destination save, so the inserted
                            // destination row also holds IsSend as true.
                            e.IsSend = true;
                            await Ods1ContextTo.SaveChangesAsync();
                            countSuc++;
                            continue;
                        }
                        else if (Equals(e, t))
                        {
                            // The row already exists and object.Equals matches, so it is counted
                            // as sent without writing it again. A row that exists but does not
                            // match stays pending and is not counted.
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
                // An error is shown to the user and reported as 0, which makes StartSync return
                // false.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return 0;
            }

        }
    }
}
