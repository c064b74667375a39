/*
 * Uploads item records that are neither deleted nor yet sent from the local context to the
 * destination context, then flags them sent locally. StartSync runs LoadLocal and then UploadData.
 * UploadData inserts each missing record through its own destination context and counts existing
 * ones that match. One local save then persists the IsSend flags, and stutus reports how many of
 * the pending records went up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using LanleLor.Models;

namespace LanleLor.SyncModels
{
    public class SyncItem : ModelsSync
    {
        Ods1Context Ods1Context;
        Ods1ContextS Ods1ContextTo;
        List<Item> List_;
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
            // Records with IsDelete set are never loaded, so they are not uploaded and keep their
            // IsSend value.
            List_ = await Ods1Context.Items.Where(x => x.IsDelete == false && x.IsSend == false).OrderBy(x => x.Id).ToListAsync();
            return List_.Count;
        }
        async Task<int> UploadData()
        {
            try
            {
                foreach (var e in List_)
                {
                    // A new destination context per record means each insert is committed by its
                    // own SaveChangesAsync call.
                    using (Ods1ContextTo = new Ods1ContextS(to))
                    {

                        Item t = Ods1ContextTo.Items.SingleOrDefault(x => x.Guid == e.Guid);
                        if (t == null)
                        {
                            await Ods1ContextTo.Items.AddAsync(e);
                            // Saving here commits this record to the destination before the next
                            // one is read. A later exception does not roll it back.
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
                // The user sees the exception message. Returning 0 makes StartSync report false
                // with whatever countSuc holds.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return 0;
            }

        }
    }
}
