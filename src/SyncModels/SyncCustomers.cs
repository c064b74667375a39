/*
 * Pushes customers from a source context to the target context built from `to`, in two modes that
 * share List_, countUp and countSuc. StartSync picks every customer that is neither deleted nor
 * sent. StartSync2 picks customers linked to this branch's unsent BranchWithCards rows, copies
 * each new customer's card row and account along with it, and flags the card row instead of the
 * customer. In both modes the target context is new for each record, and the source flags are
 * saved once after the loop.
 */
using Microsoft.EntityFrameworkCore;
using LanleLor.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanleLor.SyncModels
{
    public class SyncCustomers : ModelsSync
    {
        private Ods1Context Ods1Context;

        private Ods1ContextS Ods1ContextTo;

        private List<Customer> List_;

        public override Guid branchGuid { get; set; }

        public override string stutus { get; set; }

        /// <summary>
        /// Here the source context is built with no argument, so `from` plays no part in this mode.
        /// </summary>
        public async Task<bool> StartSync()
        {

            try
            {
                Ods1Context = new Ods1Context();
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


                return false;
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
        /// branchGuid must be set before this call, because LoadLocal2 and UploadData2 filter the
        /// card rows by it.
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

                if (await UploadData2() > 0)
                {

                    stutus = $" تم مزامنه {countSuc} من {countUp}";
                    return true;
                }

                return false;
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

        private void LoadLocal()
        {
            List_ = Ods1Context.Customers
                .Where(x => x.IsDelete == false)
                .Where(x => x.IsSend == false)
                .OrderBy(x => x.Id)
                .ToList();

            countUp = List_.Count;
        }
        private void LoadLocal2()
        {

            // Collects the card Guids of this branch whose link row is still unsent. The list is
            // materialized first and then used as a Contains filter on Customers. An empty list
            // matches no customer, so countUp becomes 0.
            var bWC = Ods1Context.BranchWithCards.Where(x => x.GuidBranch == branchGuid).Where(x => x.IsSend == false).Select(x => x.GuidCard).ToList();
            // Customer IsSend is not checked in this query. A customer is picked again for as long
            // as its branch card row stays unsent. Only customers with IsCustomerVender equal to 0
            // are taken.
            List_ = Ods1Context.Customers
                .Where(x => x.IsDelete == false)
                .Where(x => x.IsCustomerVender == 0)
                .Where(x => bWC.Contains(x.GuidAccount))
                .OrderBy(x => x.Id)
                .ToList();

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

                        var cos = Ods1ContextTo.Customers.SingleOrDefault(x => x.Guid == e.Guid);

                        if (cos == null)
                        {
                            await Ods1ContextTo.Customers.AddAsync(e);
                            e.IsSend = true;
                            await Ods1ContextTo.SaveChangesAsync();
                            countSuc++;


                        }
                        else
                        {

                            if (Equals(e, cos))
                            {
                                e.IsSend = true;
                                countSuc++;

                            }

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
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }
        /// <summary>
        /// For a customer missing on the target, the customer, its card row and its account are
        /// added to one target context and stored by a single SaveChangesAsync.
        /// </summary>
        private async Task<int> UploadData2()
        {
            try
            {
                foreach (var e in List_)
                {
                    using (Ods1ContextTo = new Ods1ContextS(to))
                    {

                        var c = Ods1ContextTo.Customers.SingleOrDefault(x => x.Guid == e.Guid);

                        if (c == null)
                        {
                            await Ods1ContextTo.Customers.AddAsync(e);

                            // The card row is looked up by the customer's account Guid and this
                            // branch in the local database.
                            var bwc = Ods1Context.BranchWithCards.SingleOrDefault(x => x.GuidCard == e.GuidAccount && x.GuidBranch == branchGuid);
                            if (bwc != null)
                            {
                                // The card row is copied only when the target has none for the
                                // same card and branch, so a second link row is never added.
                                var bw = Ods1ContextTo.BranchWithCards.SingleOrDefault(x => x.GuidCard == e.GuidAccount && x.GuidBranch == branchGuid);
                                if (bw == null)
                                {
                                 await   Ods1ContextTo.BranchWithCards.AddAsync(bwc);

                                }
                            }
                            var ac = Ods1Context.Accounts.SingleOrDefault(x => x.Guid == e.GuidAccount);
                            if (ac != null)
                            {
                                // Same check for the account, keyed by the customer's GuidAccount.
                                var acc = Ods1ContextTo.Accounts.SingleOrDefault(x => x.Guid == e.GuidAccount);
                                if (acc == null)
                                {
                                    await   Ods1ContextTo.Accounts.AddAsync(ac);

                                }
                            }
                            // Once the final source save runs, this flag removes the customer from
                            // LoadLocal2's next selection.
                            bwc.IsSend = true;
                            await Ods1ContextTo.SaveChangesAsync();
                            countSuc++;
                        }
                        else
                        {

                            if (Equals(e, c))
                            {
                                // The customer already exists on the target. If Equals reports it
                                // equal, only this branch's local card row is flagged, and the
                                // customer is counted.
                                var cc = Ods1Context.BranchWithCards.SingleOrDefault(x => x.GuidCard == c.GuidAccount && x.GuidBranch == branchGuid);
                                cc.IsSend = true;
                                countSuc++;

                            }

                        }
                    }

                }
                // Card-row flags reach the source only through this single save. If the loop stops
                // on an exception, the same customers are selected again next time.
                if (countSuc > 0)
                {
                    using (Ods1Context)
                        await Ods1Context.SaveChangesAsync();
                }

                return countSuc;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }
    }

}
