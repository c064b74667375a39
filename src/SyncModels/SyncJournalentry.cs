/*
 * Uploads journal entries that are not deleted and not yet sent from the local context to the
 * destination context, then flags them sent in the local store. LoadLocal builds the pending list.
 * UploadData inserts each missing entry with its own destination context and save, and counts
 * existing matching ones. The local flags are saved together afterwards, and StartSync turns the
 * counts into stutus.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using LanleLor.Models;

namespace LanleLor.SyncModels
{
    public class  SyncJournalentry : ModelsSync
    {
        Ods1Context Ods1Context;
        Ods1ContextS Ods1ContextTo;
        List<Journalentry> List_;
        public override Guid branchGuid { get; set; }
        public override string stutus { get; set; }

        public async Task<bool> StartSync()
        {
            // The local context lives for the whole run, because UploadData saves through it after
            // the loop.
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
            // Deleted-marked entries are left out, and the rest are sent in Id order.
            List_ = await Ods1Context.Journalentries.Where(x => x.IsDelete == false && x.IsSend == false).OrderBy(x => x.Id).ToListAsync();
            return List_.Count;
        }
        async Task<int> UploadData()
        {
            try
            {
                foreach (var e in List_)
                {
                    // Each destination context is disposed after its row, so no destination
                    // tracking carries over between rows.
                    using (Ods1ContextTo = new Ods1ContextS(to))
                    {

                        Journalentry t = Ods1ContextTo.Journalentries.SingleOrDefault(x => x.Guid == e.Guid);
                        if (t == null)
                        {
                            await Ods1ContextTo.Journalentries.AddAsync(e);
                            e.IsSend = true;
                            await Ods1ContextTo.SaveChangesAsync();
                            countSuc++;
                            continue;
                        }
                        else if (Equals(e, t))
                        {
                            // When the entry already exists and is equal, it is counted without a
                            // new insert.
                            e.IsSend = true;
                            countSuc++;
                        }
                    }
                }
                if (countSuc > 0)
                {
                    using (Ods1Context)
                    {
                        // This single local save makes the sent flags permanent. It runs only when
                        // countSuc is above zero.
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
