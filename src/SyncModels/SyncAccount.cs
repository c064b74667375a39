/*
 * Uploads account rows from the local database (connection string from) to the server database
 * (to), one row at a time. StartSync loads accounts that are not deleted and not yet sent.
 * StartSync2 loads every undeleted account linked to branchGuid through BranchWithCards. Either
 * way AccList and countUp are filled first. Then UploadData adds rows the server lacks, counts
 * added or identical rows in countSuc, and saves the local IsSend flags once at the end.
 */
using LanleLor.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace LanleLor.SyncModels
{
    public class SyncAccount : ModelsSync
    {
   
        /// <summary>
        /// Static, so every SyncAccount instance shares these two context references; StartSync and
        /// StartSync2 assign the local one before loading.
        /// </summary>
        static Ods1Context Ods1Context;
        static Ods1ContextS Ods1ContextTo;
        public List<Account> AccList { get; set; }

        public override Guid branchGuid { get; set; }

        public override string stutus { get; set; }

        /// <summary>
        /// Returns true when nothing was loaded or at least one row was counted, and false when
        /// none was; stutus is set only on the true paths.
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

        public async Task<bool> StartSync2()
        {
            try
            {
                 Ods1Context = new Ods1Context(from);
                LoadLocal2();
                if (countUp == 0)
                {
                    stutus = "لا يوجد سجل للمزامنة";
                    return true;
                }
                if (await UploadData() > 0)
                {
                    stutus = $" تم مزامنة {countSuc} من {countUp}";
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


        void LoadLocal2()
        {
            // Collects the card Guids linked to branchGuid; accounts whose Guid is in this list
            // are then loaded without an IsSend filter, so accounts already sent are loaded again.
            List<Guid?> bWC = Ods1Context.BranchWithCards.Where(x => x.GuidBranch == branchGuid).Select(x => x.GuidCard).ToList();
            AccList = Ods1Context.Accounts.Where(x => x.IsDelete == 0 && bWC.Contains(x.Guid))
               .OrderBy(x => x.Id).ToList();

            countUp = AccList.Count;
        }
        void LoadLocal()
        {
            AccList = Ods1Context.Accounts.Where(x => x.IsDelete == 0 && x.IsSend == false)
                .OrderBy(x => x.Id).ToList();
 
            countUp = AccList.Count;
        }
        /// <summary>
        /// Example: 5 loaded rows, of which 3 are missing on the server, 1 matches and 1 differs,
        /// give countSuc 4 and a status of 4 of 5; the differing row keeps IsSend false.
        /// </summary>
        private async Task<int> UploadData()
        {
            try
            {
                foreach (var e in AccList)
                {
                    // A new server context for each row, so each added row is committed by its own
                    // SaveChangesAsync.
                    using (Ods1ContextTo = new Ods1ContextS(to))
                    {
                        // Rows are matched by Guid; SingleOrDefault throws if the server holds
                        // more than one row with that Guid, and the catch turns that into 0.
                        var check = Ods1ContextTo.Accounts.SingleOrDefault(x => x.Guid == e.Guid);

                        if (check == null)
                        {
                          await Ods1ContextTo.Accounts.AddAsync(e);
                            // Set before the server save, so the server copy is stored with IsSend
                            // true; the same flag on the locally tracked entity is persisted by
                            // the local save after the loop.
                            e.IsSend = true;
                           await Ods1ContextTo.SaveChangesAsync();
                            countSuc++;

                        }
                        else
                        {

                            // An existing server row counts as sent only if every public property
                            // except IsSend equals the local one.
                            if (Equals(e, check))
                            {
                                e.IsSend = true;
                                countSuc++;
                            }
                        }
                    }

                }
                // The local flags are written only here; if the loop fails partway, rows already
                // added to the server stay unflagged locally, and a later run finds them by Guid
                // and marks them through the Equals branch.
                if (countSuc > 0)
                {
                    using (Ods1Context)
                    {
                     await  Ods1Context.SaveChangesAsync();
                    }
                }

                return countSuc;



            }
            catch (Exception e)
            {

                // Errors are shown to the user and swallowed, so StartSync sees 0 and returns
                // false.
                System.Windows.Forms.MessageBox.Show(e.Message);
                return 0;
            }
         
        }



    }

}
