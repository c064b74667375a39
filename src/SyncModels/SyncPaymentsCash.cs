/*
 * Moves cash payment rows that are neither deleted nor sent from the source context to the
 * destination context, identifying destination rows by Guid. StartSync holds the source context
 * for the run, LoadLocal fills List_ with pending rows ordered by Id, and UploadData processes
 * them one by one. Inserted rows and rows already equal in the destination are counted and
 * flagged, and the flags are saved to the source once at the end. The bool result and stutus
 * report how many rows succeeded.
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
    public  class SyncPaymentsCash : ModelsSync
    {


        /// <summary>
        /// The source context is created in StartSync from the from value and disposed when the run
        /// ends, so it is only valid during StartSync.
        /// </summary>
        Ods1Context Ods1Context;
        Ods1ContextS Ods1ContextTo;
        public override Guid branchGuid { get; set; }
        public override string stutus { get; set; }


        List<PaymentsCash> List_;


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
            // Deleted rows are skipped even while still unsent.
            var biq = await Ods1Context.PaymentsCashes.Where(x => x.IsDelete==false && x.IsSend==false ).OrderBy(x => x.Id).ToListAsync();
            List_ = biq;

            return List_.Count;
        }



        async Task<int> UploadData()
        {

            try
            {
                foreach (var e in List_)
                {
                    // Each row gets its own destination context, so inserts are committed one by
                    // one and a failure keeps the earlier ones.
                    using (Ods1ContextTo = new Ods1ContextS(to))
                    {

                        var biq = Ods1ContextTo.PaymentsCashes.SingleOrDefault(x => x.Guid == e.Guid);
                        if (biq == null)
                        {

                            await Ods1ContextTo.PaymentsCashes.AddAsync(e);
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
