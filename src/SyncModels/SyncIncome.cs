/*
 * Uploads incomes that are neither deleted nor sent from the context built from `from` to the
 * context built from `to`. The asynchronous LoadLocal query returns the queue size, and StartSync
 * stores it in countUp. UploadData saves each missing income through its own target context and
 * sets IsSend on the tracked source row. After the loop, one source save records all flags.
 * StartSync writes a status on both the success and failure paths.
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
    public class SyncIncome : ModelsSync
    {
        private Ods1Context Ods1Context;

        private Ods1ContextS Ods1ContextTo;

        private List<Income> List_;

        public override Guid branchGuid { get; set; }

        public override string stutus { get; set; }

        public async Task<bool> StartSync()
        {
            Ods1Context = new Ods1Context(from);
            try
            {
                // countUp takes the count returned by LoadLocal; the query does not set it.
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

                // Reached with zero counted, for example 3 pending incomes with an exception on
                // the first one, giving "0 of 3" and false.
                stutus = $" تم رفع {countSuc} من {countUp}";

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

        private async Task<int> LoadLocal()
        {
            List_ = await Ods1Context.Incomes
                .Where(x => x.IsDelete == false)
                .Where(x => x.IsSend == false)
                .OrderBy(x => x.Id)
                .ToListAsync();
            return List_.Count;
        }

        private async Task<int> UploadData()
        {
            try
            {
                foreach (var e in List_)
                {
                    using (Ods1ContextTo = new Ods1ContextS(to))
                    {

                        // Lookup is by Guid. Duplicate Guids on the target make SingleOrDefault
                        // throw, which ends the loop through the catch.
                        var cos = Ods1ContextTo.Incomes.SingleOrDefault(x => x.Guid == e.Guid);

                        if (cos == null)
                        {
                            await Ods1ContextTo.Incomes.AddAsync(e);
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
                // The source save for all IsSend flags happens once, after the loop, and only if
                // something was counted.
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
