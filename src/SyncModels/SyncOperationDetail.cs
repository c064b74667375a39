/*
 * Sends operation detail rows not yet flagged as sent from the source context to the destination
 * context, looking each one up in the destination by Id. StartSync opens the source context and
 * runs LoadLocal, which loads the pending rows ordered by Id. It then runs UploadData, which
 * decides per row between insert, flag-only or skip, and finally persists the flags to the source.
 * The counts countUp and countSuc feed the "uploaded X of Y" text left in stutus.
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
    public  class SyncOperationDetail : ModelsSync
    {


        Ods1Context Ods1Context;
        Ods1ContextS Ods1ContextTo;
        public override Guid branchGuid { get; set; }
        public override string stutus { get; set; }


        List<OperationDetail> List_;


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
            var biq = await Ods1Context.OperationDetails.Where(x => x.IsSend==false ).OrderBy(x => x.Id).ToListAsync();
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

                        var biq = Ods1ContextTo.OperationDetails.SingleOrDefault(x => x.Id == e.Id);
                        if (biq == null)
                        {

                            await Ods1ContextTo.OperationDetails.AddAsync(e);
                            e.IsSend = true;
                            await Ods1ContextTo.SaveChangesAsync();
                            countSuc++;

                        }
                        else if (this.Equals(e, biq))
                        {
                            // This branch is reached only when a destination row exists and
                            // Equals(e, biq) holds. A row that exists but fails the check is
                            // neither counted nor flagged, so the next run loads it again.
                            e.IsSend = true;
                            countSuc++;
                        }

                    }
                }

                // Because the source save comes after the loop, an exception part way through
                // leaves every flag unsaved while earlier inserts stay in the destination. A later
                // run then finds those rows, and the Equals check decides whether they count.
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
