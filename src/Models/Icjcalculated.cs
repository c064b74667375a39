/*
 * Holds one calculated row of item quantities and costs per store and branch as plain settable
 * properties with no logic; every field except Id is nullable.
 */
using System;
using Microsoft.EntityFrameworkCore;

namespace LanleLor.Models;

public class Icjcalculated
{
    public int Id { get; set; }

    public int? SourceDocId { get; set; }

    public int? SourceDetailsId { get; set; }

    public int? ItemId { get; set; }

    public DateTime? OperationDate { get; set; }

    public DateTime? CreateDate { get; set; }

    public DateTime? ApproveDate { get; set; }

    /// <summary>
    /// QuantityIn and QuantityOut are separate nullable decimals; nothing here stops both being set
    /// or either being negative.
    /// </summary>
    public decimal? QuantityIn { get; set; }

    public decimal? QuantityOut { get; set; }

    public int? StoreId { get; set; }

    public int? DocumentTableTypeId { get; set; }

    public decimal? Worked { get; set; }

    /// <summary>
    /// ParentId is a string while Parent2Id is an int, so the two cannot be compared directly.
    /// </summary>
    public string? ParentId { get; set; }

    public int? BranchId { get; set; }

    public int? ToBranchId { get; set; }

    public string? Tp { get; set; }

    public decimal? Cost { get; set; }

    public decimal? CostCalulated { get; set; }

    public decimal? Worked2 { get; set; }

    public int? UomId { get; set; }

    /// <summary>
    /// Ratio and QtyInUnit are stored independently; no property here derives one from the other or
    /// from the quantities.
    /// </summary>
    public decimal? Ratio { get; set; }

    public decimal? QtyInUnit { get; set; }

    public int? TypeIcj { get; set; }

    public int? Parent2Id { get; set; }

    public int? TypeItem { get; set; }
}
