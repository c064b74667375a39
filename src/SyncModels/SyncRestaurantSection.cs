/*
 * Uploads restaurant sections that are neither deleted nor sent from the source database to the
 * destination and then records them as sent at the source. StartSync creates the source context in
 * Ods1Context, and LoadLocal and UploadData both read that field, so they work only inside
 * StartSync. Sections are matched at the destination by Guid.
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
    /// <summary>
    /// Section   القسم داخل المطعم مثل : قسم المشروبات .. قسم السندوشات ...الخ
    /// </summary>
    public class SyncRestaurantSection : ModelsSync
    {
        private Ods1Context? Ods1Context;
        private Ods1ContextS? Ods1ContextTo;
        private List<Restaurantsection> List_;

        public override Guid branchGuid { get; set; }
        public override string stutus { get; set; }

        public async Task<bool> StartSync()
        {
            try
            {
                Ods1Context = new Ods1Context(from);
                countUp = await LoadLocal();
                // Example: with 5 pending sections and 3 counted, stutus reports 3 of 5 and the
                // result is true; only a count of 0 gives false.
                if (countUp == 0) { stutus = "لا يوجد سجل للمزامنة"; return true; }
                if (await UploadData() > 0) { stutus = $" تم رفع {countSuc} من {countUp}"; return true; }
                else { stutus = $" تم رفع {countSuc} من {countUp}"; return false; }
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
            // Rows with IsDelete set are never loaded, so this class sends no deletions.
            List_ = await Ods1Context
            .Restaurantsections.Where(x => x.IsDelete == false && x.IsSend == false)
              .OrderBy(x => x.Id).ToListAsync();
            return List_.Count;
        }
        private async Task<int> UploadData()
        {
            try
            {
                #region  Insert

                foreach (var e in List_)
                {


                    // A fresh destination context per row gives each insert its own SaveChanges,
                    // so a failure on one row leaves earlier inserts committed at the destination.
                    using (Ods1ContextTo = new Ods1ContextS(to))
                    {

                        var q = Ods1ContextTo.Restaurantsections.SingleOrDefault(x => x.Guid == e.Guid);
                        if (q == null)
                        {
                            await Ods1ContextTo.Restaurantsections.AddAsync(e);
                            e.IsSend = true;
                            await Ods1ContextTo.SaveChangesAsync();
                            countSuc++;
                        }
                        else if (Equals(e, q))
                        {
                            e.IsSend = true;
                            countSuc++;
                        }

                    }
                }
                if (countSuc > 0)
                {
                    using (Ods1Context)
                    {
                        await Ods1Context.SaveChangesAsync();
                    }
                }
                return countSuc;
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }
    }
}
