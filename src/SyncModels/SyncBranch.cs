/*
 * Uploads branch rows not yet sent from the local database to the server, one row at a time.
 * LoadLocal fills AccList and countUp. UploadData adds branches the server lacks, matching by Id,
 * flags added or identical rows as sent, and saves the local flags once.
 */
using LanleLor.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace LanleLor.SyncModels
{
    public class SyncBranch : ModelsSync
    {
        Ods1Context Ods1Context;
        Ods1ContextS Ods1ContextTo;
        public List<Branch> AccList { get; set; }

        public override Guid branchGuid { get; set; }

        public override string stutus { get; set; }

        /// <summary>
        /// True when nothing was loaded or at least one row counted; false when none counted.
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
            // No delete filter: every branch with IsSend false is loaded.
            AccList = Ods1Context.Branchs.Where(x => x.IsSend == false)
                .OrderBy(x => x.Id).ToList();

            countUp = AccList.Count;
        }
        private async Task<int> UploadData()
        {
            try
            {
                foreach (var e in AccList)
                {
                    using (Ods1ContextTo = new Ods1ContextS(to))
                    {
                        // Matched by Id; if the server's row with this Id has different values,
                        // the local branch is neither counted nor flagged and is retried next run.
                        var check = Ods1ContextTo.Branchs.SingleOrDefault(x => x.Id == e.Id);

                        if (check == null)
                        {
                           await Ods1ContextTo.Branchs.AddAsync(e);
                            // Flagged before the server save, so the stored server copy has IsSend
                            // true.
                            e.IsSend = true;
                            await Ods1ContextTo.SaveChangesAsync();
                            countSuc++;


                        }
                        else
                        {

                            if (Equals(e, check))
                            {
                                e.IsSend = true;
                                countSuc++;
                            }
                        }
                    }
                }
                // Local flags are persisted only here, after all rows; if the loop throws, rows
                // already added are found on a later run and marked through Equals.
                if (countSuc > 0)
                {
                    using (Ods1Context)
                    {
                        await Ods1Context.SaveChangesAsync();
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
