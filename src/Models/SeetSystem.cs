/*
 * Plain auto-property record holding one Guid? value beside Id and the IsSend, UpdateAt and SendAt
 * fields.
 */
using System;

#nullable disable

namespace LanleLor.Models
{
    public partial class SeetSystem
    {
        public long Id { get; set; }
        public Guid? IncomeContactCredit { get; set; }
        public bool IsSend { get; set; }
        public DateTime? UpdateAt { get; set; }
        public DateTime? SendAt { get; set; }
    }
}
