/*
 * Plain auto-property record with Unititem's members plus BranchId. BranchId is long?, so an unset
 * value reads null rather than 0, and comparing it with a long uses lifted equality, which is
 * false for null.
 */
using System;

#nullable disable

namespace LanleLor.Models
{
    public partial class Store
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
        public long? BranchId { get; set; }
        public bool IsSend { get; set; }
        public DateTime? UpdateAt { get; set; }
        public DateTime? SendAt { get; set; }
    }
}
