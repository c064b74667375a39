/*
 * Plain auto-property record without IsSend, UpdateAt or SendAt. Guid is non-nullable, while
 * GuidOperationType, GuidCard and GuidBranch are Guid? and read null when unset.
 */
using System;

#nullable disable

namespace LanleLor.Models
{
    public partial class ViewBranchWithCard
    {
        public long Id { get; set; }
        public Guid? GuidOperationType { get; set; }
        public Guid Guid { get; set; }
        public Guid? GuidCard { get; set; }
        public Guid? GuidBranch { get; set; }
        public string BranchName { get; set; }
        public string OperationTypeName { get; set; }
        public string BranchCode { get; set; }
        public string BranchNameEn { get; set; }
    }
}
