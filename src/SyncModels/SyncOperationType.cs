/*
 * Transfers operation types whose IsSend is false from the source context to the destination
 * context, with the destination lookup done by Guid. StartSync holds the source context open while
 * LoadLocal reads the pending types by Id order and UploadData inserts or flags each one. The flag
 * changes are saved to the source only after every type has been handled. The result is true when
 * nothing was pending or any type succeeded, and stutus carries the status text.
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
    public  class SyncOperationType : ModelsSync
    {


        Ods1Context Ods1Context;
        Ods1ContextS Ods1ContextTo;
        public override Guid branchGuid { get; set; }
        public override string stutus { get; set; }


        List<OperationType> List_;


        public async Task<bool> StartSync()
        {
            // The source context is opened here and disposed in finally, whichever way the run
            // ends.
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

                // Exceptions from opening or loading reach the caller unchanged; those raised
                // inside UploadData are already handled there.
                throw;
            }
            finally
            {
                Ods1Context.Dispose();
            }
        }

        async Task<int> LoadLocal()
        {
            var biq = await Ods1Context.OperationTypes.Where(x => x.IsSend==false ).OrderBy(x => x.Id).ToListAsync();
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

                        var biq = Ods1ContextTo.OperationTypes.SingleOrDefault(x => x.Guid == e.Guid);
                        if (biq == null)
                        {

                            await Ods1ContextTo.OperationTypes.AddAsync(e);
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
                // Any failure in the loop or in the final source save is shown in a dialog and
                // yields 0, so StartSync reports false.
                MessageBox.Show(er.Message);
                return 0;
            }

        }
    }
}
