/*
 * Uploads journal entry detail rows whose IsSend is false from the source context to the
 * destination context, and leaves a status text in stutus. StartSync opens the source context and
 * calls LoadLocal, which fills List_ with the pending rows in ascending Id order. It then calls
 * UploadData, which inserts each row missing from the destination and finally saves the changed
 * IsSend flags back to the source in one call. LoadLocal and UploadData rely on the context and
 * list that StartSync prepares, so they only work through it.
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
    public  class SyncJournalentryDetail : ModelsSync
    {


        Ods1Context Ods1Context;
        Ods1ContextS Ods1ContextTo;
        public override Guid branchGuid { get; set; }
        public override string stutus { get; set; }


        List<JournalentryDetail> List_;


        public async Task<bool> StartSync()
        {
            Ods1Context = new Ods1Context(from);
            try
            {
                // Zero pending rows ends the run as a success with the "no record to synchronize"
                // status, and UploadData is never reached.
                countUp = await LoadLocal();
                if (countUp == 0)
                {
                    stutus = "لا يوجد سجل للمزامنة";
                    return true;
                }
                // With countSuc starting at zero, five loaded rows of which three are inserted,
                // one already matches and one differs give four, the status "uploaded 4 of 5" and
                // true; false comes only when nothing succeeded.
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
            var biq = await Ods1Context.JournalentryDetails.Where(x => x.IsSend==false ).OrderBy(x => x.Id).ToListAsync();
            List_ = biq;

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

                        var biq = Ods1ContextTo.JournalentryDetails.SingleOrDefault(x => x.Id == e.Id);
                        if (biq == null)
                        {

                            await Ods1ContextTo.JournalentryDetails.AddAsync(e);
                            e.IsSend = true;
                            await Ods1ContextTo.SaveChangesAsync();
                            countSuc++;

                        }
                        else if (this.Equals(e, biq))
                        {
                            e.IsSend = true;
                            countSuc++;
                        }

                    }
                }

                if (countSuc > 0)
                {
                    using (Ods1Context)
                        await Ods1Context.SaveChangesAsync();
                }


                return countSuc;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
                return 0;
            }

        }
    }
}
