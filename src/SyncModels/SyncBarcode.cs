/*
 * Uploads barcode rows not yet sent from the local database to the server, one row at a time.
 * LoadLocal fills AccList and countUp. UploadData adds rows the server lacks, matching by Id,
 * flags added or identical rows as sent, and saves the local flags once at the end.
 */
using LanleLor.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace LanleLor.SyncModels
{
    public class SyncBarcode : ModelsSync
    {
        Ods1Context Ods1Context;
        Ods1ContextS Ods1ContextTo;
        public List<Barcode> AccList { get; set; }

        public override Guid branchGuid { get; set; }

        public override string stutus { get; set; }

        /// <summary>
        /// Returns true when nothing was loaded or at least one row was counted, otherwise false;
        /// stutus is left unchanged on false.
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
            // Unlike the other tables there is no delete filter, so every unsent barcode is
            // loaded.
            AccList = Ods1Context.Barcodes.Where(x => x.IsSend == false)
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
                        // Matched by Id rather than Guid; a server barcode with the same Id but
                        // different values is not counted and stays unsent locally.
                        var check = Ods1ContextTo.Barcodes.SingleOrDefault(x => x.Id == e.Id);

                        if (check == null)
                        {
                            await Ods1ContextTo.Barcodes.AddAsync(e);
                            // Set before the server save, so the server copy is stored with IsSend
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
                // The local IsSend flags are saved only when at least one row counted; an error
                // before this point leaves them unsaved.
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
