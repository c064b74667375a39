/*
 * Uploads bank rows that are not deleted and not yet sent from the local database to the server,
 * one row at a time. LoadLocal fills AccList and countUp. UploadData then adds rows the server
 * lacks by Guid, flags added or identical rows as sent and counts them, and saves the local flags
 * once.
 */
using LanleLor.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace LanleLor.SyncModels
{
    public class SyncBank : ModelsSync
    {
        Ods1Context Ods1Context;
        Ods1ContextS Ods1ContextTo;
        public List<Bank> AccList { get; set; }

        public override Guid branchGuid { get; set; }

        public override string stutus { get; set; }

        /// <summary>
        /// True when there was nothing to send or at least one row was counted; false when
        /// UploadData counted none, including after an error it reported.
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
            AccList = Ods1Context.Banks.Where(x => x.IsDelete == false && x.IsSend == false)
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
                        // SingleOrDefault throws on more than one server row with this Guid; the
                        // catch reports it and returns 0.
                        var check = Ods1ContextTo.Banks.SingleOrDefault(x => x.Guid == e.Guid);

                        if (check == null)
                        {
                            await Ods1ContextTo.Banks.AddAsync(e);
                            // Flagged before the server save, so the server copy holds IsSend
                            // true, which Equals ignores when later runs compare rows.
                            e.IsSend = true;
                            await Ods1ContextTo.SaveChangesAsync();
                            countSuc++;


                        }
                        else
                        {

                            // A server row that differs is neither counted nor flagged, so that
                            // bank is loaded again on the next run.
                            if (Equals(e, check))
                            {
                                e.IsSend = true;
                                countSuc++;
                            }
                        }
                    }
                }

                if (countSuc > 0)
                {
                    using(Ods1Context)
                    {
                       await Ods1Context.SaveChangesAsync();
                    }
                }
                return countSuc;
           
            }

            catch (Exception e)
            {

                System.Windows.Forms.MessageBox.Show(e.Message);
                return 0;
            }
        }
    }

}
