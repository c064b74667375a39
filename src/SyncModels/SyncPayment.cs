/*
 * Uploads payments that are not deleted and not yet sent from the source context to the
 * destination context, matching by Guid. StartSync creates the source context and has LoadLocal
 * collect the pending payments in Id order. UploadData then inserts each payment the destination
 * lacks and flags those it already holds when Equals(e, biq) holds. A single source save at the
 * end records the flags, and stutus ends as either "no record to synchronize" or "uploaded X of
 * Y".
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
    public  class SyncPayment : ModelsSync
    {


        Ods1Context Ods1Context;
        Ods1ContextS Ods1ContextTo;
        public override Guid branchGuid { get; set; }
        public override string stutus { get; set; }


        List<Payment> List_;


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
            // Payments flagged as deleted stay local no matter what IsSend holds.
            var biq = await Ods1Context.Payments.Where(x => x.IsDelete==false && x.IsSend==false ).OrderBy(x => x.Id).ToListAsync();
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

                        // Matching uses Guid; a Guid found twice in the destination makes
                        // SingleOrDefault throw into the catch below.
                        var biq = Ods1ContextTo.Payments.SingleOrDefault(x => x.Guid == e.Guid);
                        if (biq == null)
                        {

                            await Ods1ContextTo.Payments.AddAsync(e);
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
                    // The IsSend changes made on the loaded payments are written back to the
                    // source here, in one call after all destination inserts.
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
