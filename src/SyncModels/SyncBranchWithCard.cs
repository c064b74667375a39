/*
 * Uploads branch-to-card link rows from the local database to the server, one row at a time.
 * StartSync loads every unsent link, ordered by Id. StartSync2 loads only the unsent links of
 * branchGuid. Both fill BranchWithCardList and countUp, then UploadData adds links the server
 * lacks by Guid. It flags added or identical rows as sent, counts them in countSuc and saves the
 * local flags once.
 */
using LanleLor.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace LanleLor.SyncModels
{
    public class SyncBranchWithCard : ModelsSync
    {
        Ods1Context Ods1Context;
        Ods1ContextS Ods1ContextTo;
        public override Guid branchGuid { get; set; }

        public override string stutus { get; set; }
        public List<BranchWithCard> BranchWithCardList { get; set; }
        /// <summary>
        /// Returns true when nothing was loaded or at least one row counted, false otherwise.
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

        /// <summary>
        /// Same flow as StartSync, limited to the links of branchGuid.
        /// </summary>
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

        void LoadLocal2()
        {
            // Filtered by branch and IsSend but not ordered, so rows upload in the order the query
            // returns them.
            BranchWithCardList = Ods1Context.BranchWithCards.Where(x => x.GuidBranch == branchGuid && x.IsSend == false).ToList();

            countUp = BranchWithCardList.Count;
        }
        void LoadLocal()
        {
           
            BranchWithCardList = Ods1Context.BranchWithCards.Where(x=>x.IsSend==false)
                .OrderBy(x => x.Id).ToList();

            countUp = BranchWithCardList.Count;
        }
        private async Task<int> UploadData()
        {
            try
            {
                foreach (var e in BranchWithCardList)
                {
                    using (Ods1ContextTo = new Ods1ContextS(to))
                    {
                        // SingleOrDefault throws on more than one server row with this Guid; the
                        // catch returns 0.
                        var check = Ods1ContextTo.BranchWithCards.SingleOrDefault(x => x.Guid == e.Guid);

                        if (check == null)
                        {
                            await Ods1ContextTo.BranchWithCards.AddAsync(e);
                            // Set before the server save, so the server copy holds IsSend true.
                            e.IsSend = true;
                            await Ods1ContextTo.SaveChangesAsync();
                            countSuc++;


                        }
                        else
                        {

                            // A server link that differs in any public property other than IsSend
                            // is not counted, so it stays unsent locally.
                            if (Equals(e, check))
                            {
                                e.IsSend = true;
                                countSuc++;
                            }
                        }
                    }
                }

                // For example, 4 loaded links with 2 added and 2 identical give countSuc 4; the
                // local context saves all four flags here and is disposed.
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

                // The message is shown and 0 is returned, so the run reports false.
                System.Windows.Forms.MessageBox.Show(e.Message);
                return 0;
            }
        }
    



    }

}
