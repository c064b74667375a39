/*
 * Plain auto-property record. Guid is non-nullable, GroupGuid is Guid?, and BranchId and
 * GroupUserId are long?. TypePayId, though, is a string, so it carries no numeric range and
 * compares as text, not as a number.
 */
using System;

#nullable disable

namespace LanleLor.Models
{
    public partial class User
    {
        public long Id { get; set; }
        public DateTime? DateCreate { get; set; }
        public Guid? UserCreate { get; set; }
        public string CardNo { get; set; }
        public Guid Guid { get; set; }
        public Guid? GroupGuid { get; set; }
        public string NameA { get; set; }
        public string NameL { get; set; }
        public string Note { get; set; }
        public bool? IsDelete { get; set; }
        public DateTime? DateDelete { get; set; }
        public Guid? UserDelete { get; set; }
        public long? BranchId { get; set; }
        public long? GroupUserId { get; set; }
        public string TypePayId { get; set; }
        /// <summary>
        /// The three PassPos strings have no checks here, and under #nullable disable each may be
        /// null without a compiler warning.
        /// </summary>
        public string PassPosUpdate { get; set; }
        public string PassPosDelete { get; set; }
        public string PassPosClose { get; set; }
        public bool IsSend { get; set; }
        public DateTime? UpdateAt { get; set; }
        public DateTime? SendAt { get; set; }
    }
}
