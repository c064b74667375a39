/*
 * Holds a journal entry header: entry and posting dates, status, operation type, currency amounts,
 * audit ids and dates, and the shared IsSend, UpdateAt and SendAt trio. EntryDate, OperationTypeId
 * and IsActive are non-nullable, so they always hold a value, their type default if never set,
 * while most other fields may be null.
 */
using System;

namespace LanleLor.Models;

public class Journalentry
{
    public long Id { get; set; }

    public int? EntryType { get; set; }

    public Guid? Guid { get; set; }

    public long? BranchId { get; set; }

    /// <summary>
    /// EntryDate cannot be null, while PostedDate can, so an entry with no posting date is
    /// representable.
    /// </summary>
    public DateTime EntryDate { get; set; }

    public DateTime? PostedDate { get; set; }

    public string? Serial { get; set; }

    public byte? DocStatusId { get; set; }

    public long OperationTypeId { get; set; }

    public int? CurrencyId { get; set; }

    /// <summary>
    /// Amount, ForeignAmount and Ratio are separate nullable values; nothing here computes one from
    /// the others.
    /// </summary>
    public decimal? Amount { get; set; }

    public decimal? ForeignAmount { get; set; }

    public decimal? Ratio { get; set; }

    public string? Description { get; set; }

    /// <summary>
    /// IsActive is a plain bool, while IsDelete below is a bool?, so only IsDelete can be null.
    /// </summary>
    public bool IsActive { get; set; }

    public bool? IsHide { get; set; }

    public long? CreatedById { get; set; }

    public long? ApprovedById { get; set; }

    public long? CancelById { get; set; }

    public DateTime? CreateDate { get; set; }

    public DateTime? ApproveDate { get; set; }

    public DateTime? CancelDate { get; set; }

    public long? CostCenterId { get; set; }

    public string? UserRefNo { get; set; }

    public bool? IsPos { get; set; }

    public long? ShiftPos { get; set; }

    public int? NbrPrint { get; set; }

    public bool? IsDelete { get; set; }

    public long? DocSerialId { get; set; }

    public bool IsSend { get; set; }

    public DateTime? UpdateAt { get; set; }

    public DateTime? SendAt { get; set; }
}
