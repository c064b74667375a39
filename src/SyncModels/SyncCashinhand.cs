/*
 * Uploads cash-in-hand rows that are not deleted and not yet sent from the local database to the
 * server, one row at a time. LoadLocal fills the private List_ and countUp. UploadData adds rows
 * the server lacks by Guid, flags added or identical rows as sent, and saves the local flags once.
 */
using LanleLor.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace LanleLor.SyncModels
{
    public class SyncCashinhand: ModelsSync
    {
        Ods1Context Ods1Context;
        Ods1ContextS Ods1ContextTo;
        List<Cashinhand> List_;
        public override Guid branchGuid { get; set; }

        public override string stutus { get; set; }

        /// <summary>
        /// True when nothing was loaded or at least one row counted, false otherwise.
        /// </summary>
        public async Task<bool> StartSync()
        {
            try
            {
                Ods1Context = new Ods1Context(from);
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
            List_ = Ods1Context.Cashinhands.Where(x => x.IsDelete == false && x.IsSend == false)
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
                        // Matched by Guid; more than one server row with this Guid makes
                        // SingleOrDefault throw, which the catch reports as 0.
                        var check = Ods1ContextTo.Cashinhands.SingleOrDefault(x => x.Guid == e.Guid);

                        if (check == null)
                        {
                            await Ods1ContextTo.Cashinhands.AddAsync(e);
                            // Flagged before the server save, so the server copy holds IsSend
                            // true, which Equals ignores.
                            e.IsSend = true;
                            await Ods1ContextTo.SaveChangesAsync();
                            countSuc++;


                        }
                        else
                        {

                            // Differing server rows leave the local row unsent, so it is loaded
                            // again next run.
                            if (Equals(e, check))
                            {
                                e.IsSend = true;
                                countSuc++;
                            }
                        }
                    }
                }
                // Local flags are saved only if at least one row counted; an earlier error leaves
                // them unsaved.
                if (countSuc > 0)
                {
                    using  (Ods1Context)
                    {
                    await    Ods1Context.SaveChangesAsync();
                    }
                }

                return countSuc;

            }
            catch (Exception e)
            {

                // The message is shown and 0 is returned, so the caller gets false.
                System.Windows.Forms.MessageBox.Show(e.Message);
                return 0;
            }
        }




    }



}
