/*
 * Sends expenses that are neither deleted nor sent from the context built from `from` to the one
 * built from `to`. LoadLocal fills the public AccList and countUp in Id order. UploadData stores
 * each missing expense with a new target context per record and flags it as sent on the source
 * entity. Those flags are then saved to the source in one step. StartSync sets stutus from
 * countSuc and countUp.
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
    public class SyncExpenses : ModelsSync
    {
        /// <summary>
        /// Both context fields are static, so every SyncExpenses instance reads and replaces the
        /// same two contexts.
        /// </summary>
        private static Ods1Context Ods1Context;

        private static Ods1ContextS Ods1ContextTo;

        /// <summary>
        /// AccList is public, so callers can read the loaded queue after StartSync. It is replaced
        /// on each LoadLocal call.
        /// </summary>
        public List<Expense> AccList { get; set; }

        public override Guid branchGuid { get; set; }

        public override string stutus { get; set; }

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

                // Zero counted covers both cases: every expense already on the target without an
                // Equals match, and an exception caught inside UploadData. Both return false here.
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

        private void LoadLocal()
        {
            AccList = Ods1Context.Expenses
                .Where(x => x.IsDelete == false)
                .Where(x => x.IsSend == false)
                .OrderBy(x => x.Id)
                .ToList();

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
                        // Matching is by Guid, and SingleOrDefault throws on duplicate Guids on
                        // the target. UploadData turns that into a message and a return of 0.
                        var exp = Ods1ContextTo.Expenses.SingleOrDefault(x => x.Guid == e.Guid);

                        if (exp == null)
                        {
                            await Ods1ContextTo.Expenses.AddAsync(e);
                            e.IsSend = true;

                            await Ods1ContextTo.SaveChangesAsync();
                            countSuc++;
                        }
                        else
                        {

                            if (Equals(e, exp))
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
    }
}
