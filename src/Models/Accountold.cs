/*
 * Plain data entity holding a subset of Account's fields (Id, Guid, Code, Name, ParentGuid,
 * IsDelete) plus the same IsSend, UpdateAt and SendAt fields.
 */
using System;

#nullable disable

namespace LanleLor.Models
{
    public partial class Accountold
    {
        public long Id { get; set; }
        public System.Guid Guid { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public System.Guid? ParentGuid { get; set; }
        public int? IsDelete { get; set; }
        public bool IsSend { get; set; }
        public DateTime? UpdateAt { get; set; }
        public DateTime? SendAt { get; set; }
    }
}
