using System;

namespace LanleLor.Models;

/// <summary>
/// Holds one inventory movement with dates, quantities in and out, item, unit, store, branch and
/// document ids. All of them are settable properties with no logic.
/// </summary>
public class Icj
{
    public long Id { get; set; }

    /// <summary>
    /// Both dates are non-nullable, so an unset one holds DateTime.MinValue, not null.
    /// </summary>
    public DateTime TransDate { get; set; }

    public DateTime OperationDate { get; set; }

    public decimal? QuantityIn { get; set; }

    public decimal? QuantityOut { get; set; }

    /// <summary>
    /// QtyAtWork is required and starts at 0, while QuantityIn and QuantityOut are nullable and may
    /// be missing.
    /// </summary>
    public decimal QtyAtWork { get; set; }

    public long? ParentId { get; set; }

    /// <summary>
    /// ItemId and UomId are required numbers, unlike the nullable store, batch and branch ids
    /// below.
    /// </summary>
    public long ItemId { get; set; }

    public long UomId { get; set; }

    public decimal? TotalCost { get; set; }

    public long? BatchId { get; set; }

    public long? StoreId { get; set; }

    public long? BranchId { get; set; }

    public int? EntryType { get; set; }

    public long? DocumentId { get; set; }

    public long? DocumentDetailsId { get; set; }

    public bool? IsActive { get; set; }

    public long? ItemDescribedId { get; set; }

    public bool IsSend { get; set; }

    public DateTime? UpdateAt { get; set; }

    public DateTime? SendAt { get; set; }
}
