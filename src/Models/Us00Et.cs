/*
 * Plain auto-property record matching Us00Bt member for member. Isinsert, Isupdate, Isdelete and
 * Isprint are bool?, so a test like Isprint == true is false for null.
 */
using System;

#nullable disable

namespace LanleLor.Models
{
    public partial class Us00Et
    {
        public long Id { get; set; }
        public Guid? Guiduser { get; set; }
        public long? GuidBt { get; set; }
        public bool? Isinsert { get; set; }
        public bool? Isupdate { get; set; }
        public bool? Isdelete { get; set; }
        public bool? Isprint { get; set; }
        public bool IsSend { get; set; }
        public DateTime? UpdateAt { get; set; }
        public DateTime? SendAt { get; set; }
    }
}
