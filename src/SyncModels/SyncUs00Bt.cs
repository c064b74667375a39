/*
 * Replaces the server's US00_BT table with the local Us00Bt rows whose IsSend is false. StartSync
 * loads those rows ordered by Id and returns early when there are none. Otherwise UploadData,
 * inside one server transaction, deletes every server row and inserts each loaded row, committing
 * only after the last insert.
 */
using Microsoft.EntityFrameworkCore;
using LanleLor.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace LanleLor.SyncModels
{
    public class SyncUs00Bt : ModelsSync
    {
        public override Guid branchGuid { get; set; }
        public override string stutus { get; set; }
        public async Task<bool> StartSync()
        {
            Ods1Context = new Ods1Context(from);
            try
            {
                countUp = await LoadLocal();
                // Returning here before UploadData means an empty local set never clears the
                // server table.
                if (countUp == 0) { stutus = "لا يوجد سجل للمزامنة"; return true; }
                if (await UploadData() > 0)
                { stutus = $" تم رفع {countSuc} من {countUp}"; return true; }
                stutus = $" تم رفع {countSuc} من {countUp}";
                return false;
            }
            catch { throw; }
            finally { Ods1Context.Dispose(); }
        }
        Ods1Context Ods1Context;
        Ods1ContextS Ods1ContextTo;
        List<Us00Bt> List_;
        private async Task<int> LoadLocal()
        {
            // No IsDelete filter is applied, and the loaded rows are never marked as sent. Each
            // run therefore loads and uploads the same rows again.
            List_ = await Ods1Context.Us00Bts.Where(x =>  x.IsSend == false).OrderBy(x => x.Id).ToListAsync();
            return List_.Count;

        }
        private async Task<int> UploadData()
        {
            try
            {
                using (Ods1ContextTo = new Ods1ContextS(to))
                using (var transaction = await Ods1ContextTo.Database.BeginTransactionAsync())
                {
                    await Ods1ContextTo.Database.ExecuteSqlRawAsync("DELETE FROM [dbo].[US00_BT]");
                    await Ods1ContextTo.SaveChangesAsync();

                    // An insert that throws ends the loop and rolls back the delete and the rows
                    // inserted before it, so the server keeps its rows, and 0 is returned.
                    foreach (var item in List_)
                    {
                        await Ods1ContextTo.Us00Bts.AddAsync(item);
                        await Ods1ContextTo.SaveChangesAsync(); 
                    }
                    await transaction.CommitAsync();
                    // Counted only after the commit succeeds. A failed commit throws into the
                    // catch, countSuc stays unchanged, and 0 is returned.
                    countSuc += List_.Count;
                }

                return countSuc;
            }
            catch (Exception ex)
            { System.Windows.Forms.MessageBox.Show(ex.Message); return 0; }
        }
    }
}
