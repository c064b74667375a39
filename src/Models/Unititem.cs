/*
 * Plain auto-property record whose members are Store's minus BranchId. IsDelete is bool?, so
 * filtering with IsDelete != true keeps both false and null rows, while IsDelete == false drops
 * the null ones.
 */
using System;

#nullable disable

namespace LanleLor.Models
{
    public partial class Unititem
    {
        public long Id { get; set; }
        public DateTime? DateCreate { get; set; }
        public Guid? UserCreate { get; set; }
        public Guid Guid { get; set; }
        public string CardNo { get; set; }
        public string NameA { get; set; }
        public string NameL { get; set; }
        public string Note { get; set; }
        public bool? IsDelete { get; set; }
        public DateTime? DateDelete { get; set; }
        public Guid? UserDelete { get; set; }
        public bool IsSend { get; set; }
        public DateTime? UpdateAt { get; set; }
        public DateTime? SendAt { get; set; }
    }
}
