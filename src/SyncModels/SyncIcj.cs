/*
 * Builds a source context from `from`, then sets stutus from countUp and countSuc as they already
 * stand, without reading or writing any records. It returns true with the empty-queue message when
 * countUp is 0. It returns true with a "countSuc of countUp" message when countSuc is above 0, and
 * false with the same message otherwise.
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
    public class SyncIcj :ModelsSync
    {
        private Ods1Context Ods1Context;

        private Ods1ContextS Ods1ContextTo;

        private List<Icj> List_;

        public override Guid branchGuid { get; set; }

        public override string stutus { get; set; }

        public async Task<bool> StartSync()
        {
            Ods1Context = new Ods1Context(from);
            try
            {


                if (countUp == 0)
                {
                    stutus = "لا يوجد سجل للمزامنة";
                    return true;
                }


                if (countSuc > 0)
                {

                    stutus = $" تم رفع {countSuc} من {countUp}";
                    return true;
                }

                stutus = $" تم رفع {countSuc} من {countUp}";

                return false;
            }
            catch
            {
                throw;
            }

        }

    }
}
