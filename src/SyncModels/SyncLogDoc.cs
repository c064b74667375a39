/*
 * Pushes log document rows still marked unsent from the source context to the destination context,
 * one row at a time, and reports "uploaded X of Y" through stutus. StartSync owns the source
 * context for the whole run, LoadLocal collects the pending rows by Id order into List_, and
 * UploadData walks that list. Rows absent from the destination are inserted and flagged; rows
 * already there are only flagged when Equals(e, biq) holds. The flags reach the source in a single
 * save after the loop.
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
    public  class SyncLogDoc : ModelsSync
    {


        Ods1Context Ods1Context;
        Ods1ContextS Ods1ContextTo;
        public override Guid branchGuid { get; set; }
        public override string stutus { get; set; }


        List<LogDoc> List_;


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
            var biq = await Ods1Context.LogDocs.Where(x => x.IsSend==false ).OrderBy(x => x.Id).ToListAsync();
            List_ = biq;

            return List_.Count;
        }



        async Task<int> UploadData()
        {

            try
            {
                foreach (var e in List_)
                {
                    // A fresh destination context per row keeps entities from earlier rows from
                    // staying tracked. It also saves each insert on its own, so rows stored before
                    // an exception remain in the destination.
                    using (Ods1ContextTo = new Ods1ContextS(to))
                    {

                        var biq = Ods1ContextTo.LogDocs.SingleOrDefault(x => x.Id == e.Id);
                        if (biq == null)
                        {

                            await Ods1ContextTo.LogDocs.AddAsync(e);
                            // Setting the flag while the row is in the Added state means the
                            // inserted destination copy also stores IsSend as true.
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
