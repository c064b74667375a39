/*
 * Plain auto-property record matching PageMaster member for member; Idmaster is long?, so an unset
 * value reads as null, not 0.
 */
using System;

#nullable disable

namespace LanleLor.Models
{
    public partial class PageMasterDetail
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string NameL { get; set; }
        public long? Idmaster { get; set; }
        public bool IsSend { get; set; }
        public DateTime? UpdateAt { get; set; }
        public DateTime? SendAt { get; set; }
    }
}
