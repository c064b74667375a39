/*
 * Holds one record's values as plain auto-properties with no logic. It is member for member the
 * same as Payment, so values copy across by name with no conversion. Id, EntryDate,
 * OperationTypeId, IsActive, IsSend and Uid are non-nullable, and read as 0, DateTime.MinValue or
 * false until set.
 */
using System;

#nullable disable

namespace LanleLor.Models
{
    public partial class PaymentsCash
    {
        public long Id { get; set; }
        public long? EntryType { get; set; }
        public  Guid?Guid { get; set; }
        public long? BranchId { get; set; }
        public DateTime EntryDate { get; set; }
        public DateTime? PostedDate { get; set; }
        public string Serial { get; set; }
        /// <summary>
        /// DocStatusId is byte?, so it holds only null or 0 to 255; assigning a larger int needs a
        /// cast that wraps or throws.
        /// </summary>
        public byte? DocStatusId { get; set; }
        public long OperationTypeId { get; set; }
        public int? CurrencyId { get; set; }
        /// <summary>
        /// Amount, ForeignAmount and Ratio are decimal?, and any arithmetic with a null operand
        /// yields null, so 100 * null is null.
        /// </summary>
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
        public int? NbrPrint { get; set; }
        public bool? IsDelete { get; set; }
        public long? AccountId { get; set; }
        public long? DocSerialId { get; set; }
        public bool IsSend { get; set; }
        public DateTime? UpdateAt { get; set; }
        public DateTime? SendAt { get; set; }
        public long Uid { get; set; }
    }
}
