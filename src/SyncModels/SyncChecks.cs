/*
 * Uploads check rows that are not deleted and not yet sent from the local database to the server,
 * one row at a time. LoadLocal opens the local context and fills List_ and countUp. UploadData
 * adds rows the server lacks by Guid, flags added or identical rows as sent, and saves the local
 * flags once.
 */
using LanleLor.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace LanleLor.SyncModels
{
    public class SyncChecks : ModelsSync
    {

        Ods1Context Ods1Context;
        Ods1ContextS Ods1ContextTo;
        List<Check> List_;
        public override Guid branchGuid { get; set; }

        public override string stutus { get; set; }

        /// <summary>
        /// The local context is created inside LoadLocal, so LoadLocal must run before UploadData
        /// and the finally block use it.
        /// </summary>
        public async Task<bool> StartSync()
        {
            try
            {
                LoadLocal();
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
        void LoadLocal()
        {
            // Opened here rather than in StartSync, so each call to LoadLocal replaces the
            // context.
            Ods1Context = new Ods1Context(from);
            List_ = Ods1Context.Checks.Where(x => x.Isdelete == 0 && x.IsSend == false)
                .OrderBy(x => x.Id).ToList();

            countUp = List_.Count;

        }
        private async Task<int> UploadData()
        {
            try
            {
                foreach (var e in List_)
                {
                    using (Ods1ContextTo = new Ods1ContextS(to))
                    {
                        // SingleOrDefault throws on more than one server row with this Guid; the
                        // catch returns 0.
                        var check = Ods1ContextTo.Checks.SingleOrDefault(x => x.Guid == e.Guid);

                        if (check == null)
                        {
                            await Ods1ContextTo.Checks.AddAsync(e);
                            // Set before the server save, so the server copy holds IsSend true.
                            e.IsSend = true;
                          await  Ods1ContextTo.SaveChangesAsync();
                            countSuc++;


                        }
                        else
                        {

                            // A server row that differs is not counted and stays unsent locally.
                            if (Equals(e, check))
                            {
                                e.IsSend = true;
                                countSuc++;
                            }
                        }
                    }
                }
                // Example: 3 loaded checks with 1 added and 2 differing give countSuc 1, so only
                // the added check's flag is saved here.
                if (countSuc > 0)
                {
                    using (Ods1Context)
                    {
                    await    Ods1Context.SaveChangesAsync();
                    }
                }

                return countSuc;

            }
            catch (Exception e)
            {

                // The message is shown and 0 is returned, so the run reports false.
                System.Windows.Forms.MessageBox.Show(e.Message);
                return 0;
            }
        }



    }
}
