/*
 * Uploads user groups that are not yet sent from the context built from `from` to the context
 * built from `to`. LoadLocal fills List_ and countUp. UploadData inserts each missing group
 * through a new target context and flags the source entity. Finally, one source save writes all
 * flags back. Unlike the other sync classes, deleted rows are not filtered out, and the target is
 * matched by Id rather than Guid.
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
    public class SyncGroupUsers : ModelsSync
    {
        private Ods1Context Ods1Context;

        private Ods1ContextS Ods1ContextTo;

        private List<GroupUser> List_;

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
            // No IsDelete condition here, so deleted user groups are also queued and sent.
            List_ = Ods1Context.GroupUsers
                .Where(x => x.IsSend == false)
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

                        // Matching is by Id. A target row that has the same Id as a different
                        // group is treated as already present: it is never inserted, and it is
                        // flagged only if Equals reports it equal.
                        var cos = Ods1ContextTo.GroupUsers.SingleOrDefault(x => x.Id == e.Id);

                        if (cos == null)
                        {
                            await Ods1ContextTo.GroupUsers.AddAsync(e);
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
                // Flags are saved only when at least one group was counted and the loop finished
                // without an exception.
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
