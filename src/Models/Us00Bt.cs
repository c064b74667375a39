/*
 * Plain auto-property record with the same members as Us00Et. GuidBt is long?, and the four Is
 * flags are bool?, so null is a third state beside true and false.
 */
using System;

#nullable disable

namespace LanleLor.Models
{
    public partial class Us00Bt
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
