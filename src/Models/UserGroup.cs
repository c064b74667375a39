/*
 * Plain auto-property record with no logic. Guid is non-nullable, while BranchId and
 * GroupUserGroupId are long?, so an unset one reads null and lifted comparisons against it, such
 * as GroupUserGroupId == 5, are false.
 */
using System;

#nullable disable

namespace LanleLor.Models
{
    public partial class UserGroup
    {
        public long Id { get; set; }
        public DateTime? DateCreate { get; set; }
        public Guid? UserCreate { get; set; }
        public string CardNo { get; set; }
        public Guid Guid { get; set; }
        public string NameA { get; set; }
        public string NameL { get; set; }
        public string Note { get; set; }
        public bool? IsDelete { get; set; }
        public DateTime? DateDelete { get; set; }
        public Guid? UserDelete { get; set; }
        public long? BranchId { get; set; }
        public long? GroupUserGroupId { get; set; }
        public bool IsSend { get; set; }
        public DateTime? UpdateAt { get; set; }
        public DateTime? SendAt { get; set; }
    }
}
