/*
 * Holds one record's values as plain settable auto-properties with no logic or validation, so any
 * rule on them lives in the code that fills or reads them. Nullable value types mark values that
 * may be absent. Id, EntryDate, OperationTypeId, IsActive and IsSend can't be null, and read as 0,
 * DateTime.MinValue or false until set.
 */
using System;

#nullable disable

namespace LanleLor.Models
{
    public partial class Operation
    {
        public long Id { get; set; }
        public long? EntryType { get; set; }
        /// <summary>
        /// Inside this partial class a bare Guid names this Guid? property rather than the type, so
        /// added code that needs the type should write System.Guid.
        /// </summary>
        public  Guid?Guid { get; set; }
        public long? BranchId { get; set; }
        public DateTime EntryDate { get; set; }
        public DateTime? PostedDate { get; set; }
        public string Serial { get; set; }
        public byte? DocStatusId { get; set; }
        public long OperationTypeId { get; set; }
        public int? CurrencyId { get; set; }
        public decimal? Amount { get; set; }
        public decimal? ForeignAmount { get; set; }
        public decimal? Ratio { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
        public bool? IsHide { get; set; }
        public long? CreatedById { get; set; }
        public long? ApprovedById { get; set; }
        public long? CancelById { get; set; }
        public DateTime? CreateDate { get; set; }
        public DateTime? ApproveDate { get; set; }
        public DateTime? CancelDate { get; set; }
        public long? CostCenterId { get; set; }
        public string UserRefNo { get; set; }
        public bool? IsPos { get; set; }
        public long? ShiftPos { get; set; }
        public long? NbrPrint { get; set; }
        public bool? IsDelete { get; set; }
        public bool IsSend { get; set; }
        public DateTime? UpdateAt { get; set; }
        public DateTime? SendAt { get; set; }
    }
}
