/*
 * Holds one currency record with names, a ratio and deletion details, as settable properties with
 * no behavior.
 */
using System;

namespace LanleLor.Models;

public class Currency
{
    /// <summary>
    /// Id is an int, not the long used by most of these types.
    /// </summary>
    public int Id { get; set; }

    public DateTime? DateCreate { get; set; }

    public Guid? UserCreate { get; set; }

    public string? CardNo { get; set; }

    public Guid Guid { get; set; }

    public string? NameA { get; set; }

    public string? NameL { get; set; }

    public string? Note { get; set; }

    public bool? IsDelete { get; set; }

    public DateTime? DateDelete { get; set; }

    public Guid? UserDelete { get; set; }

    /// <summary>
    /// Ratio is a nullable double, so it can be missing and is stored as binary floating point, not
    /// decimal.
    /// </summary>
    public double? Ratio { get; set; }

    public string? NameAParent { get; set; }

    public bool IsSend { get; set; }

    public DateTime? UpdateAt { get; set; }

    public DateTime? SendAt { get; set; }
}
