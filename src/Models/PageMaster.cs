/*
 * Plain auto-property record with the same property names and types as PageMasterDetail; only Id
 * and IsSend can't hold null.
 */
using System;

#nullable disable

namespace LanleLor.Models
{
    public partial class PageMaster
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
