/*
 * Uploads operations that are neither deleted nor sent from the source context to the destination
 * context, matching destination rows by Guid rather than Id. StartSync creates the source context,
 * LoadLocal gathers the pending operations in Id order, and UploadData inserts the missing ones
 * and flags the ones already matching. It then saves all flags to the source once. The returned
 * bool is true when there was nothing to send or at least one operation succeeded, and stutus
 * holds the matching Arabic status text.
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
    public  class SyncOperation : ModelsSync
    {


        Ods1Context Ods1Context;
        Ods1ContextS Ods1ContextTo;
        public override Guid branchGuid { get; set; }
        public override string stutus { get; set; }


        List<Operation> List_;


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
            // Rows flagged as deleted are never uploaded, even when IsSend is false.
            var biq = await Ods1Context.Operations.Where(x => x.IsDelete==false && x.IsSend==false ).OrderBy(x => x.Id).ToListAsync();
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

                        // If the destination holds two rows with the same Guid, SingleOrDefault
                        // throws, and the catch below turns that into a dialog and a return of 0.
                        var biq = Ods1ContextTo.Operations.SingleOrDefault(x => x.Guid == e.Guid);
                        if (biq == null)
                        {

                            await Ods1ContextTo.Operations.AddAsync(e);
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
