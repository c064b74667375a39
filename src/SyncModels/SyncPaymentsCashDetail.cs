/*
 * Uploads cash payment detail rows whose IsSend is false from the source context to the
 * destination context, looking them up in the destination by Id. StartSync opens the source
 * context, LoadLocal loads the pending rows in Id order into List_, and UploadData inserts or
 * flags each row. It then saves the flags to the source in one call. A row that exists in the
 * destination but fails Equals(e, biq) stays unsent and is offered again on the next run.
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
    public  class SyncPaymentsCashDetail : ModelsSync
    {


        Ods1Context Ods1Context;
        Ods1ContextS Ods1ContextTo;
        public override Guid branchGuid { get; set; }
        public override string stutus { get; set; }


        /// <summary>
        /// Filled only by LoadLocal; UploadData iterates these same loaded rows, so the source save
        /// can write their flags back.
        /// </summary>
        List<PaymentsCashDetail> List_;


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
            var biq = await Ods1Context.PaymentsCashDetails.Where(x => x.IsSend==false ).OrderBy(x => x.Id).ToListAsync();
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

                        // Looks the row up by Id; a duplicate Id in the destination makes
                        // SingleOrDefault throw into the catch below.
                        var biq = Ods1ContextTo.PaymentsCashDetails.SingleOrDefault(x => x.Id == e.Id);
                        if (biq == null)
                        {

                            await Ods1ContextTo.PaymentsCashDetails.AddAsync(e);
                            e.IsSend = true;
                            await Ods1ContextTo.SaveChangesAsync();
                            // Counts rows that were actually inserted and saved in the
                            // destination.
                            countSuc++;

                        }
                        else if (this.Equals(e, biq))
                        {
                            // Nothing is written to the destination here; only the source flag
                            // changes, and it is saved after the loop.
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
