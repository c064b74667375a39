/*
 * Holds one barcode record as a set of settable properties with no logic. Almost every value is
 * nullable, so a field that was never set reads as null rather than zero.
 */
using System;

namespace LanleLor.Models;

public class Barcode
{
    public long Id { get; set; }

    public Guid? GuidItem { get; set; }

    public decimal? RatioUnit { get; set; }

    public long? UnitId { get; set; }

    public string? Barcode1 { get; set; }

    public string? Gtin { get; set; }

    public decimal? EndUser { get; set; }

    public decimal? Half { get; set; }

    public decimal? Whole { get; set; }

    public decimal? Vendor { get; set; }

    public decimal? Clength { get; set; }

    public decimal? Cdisplay { get; set; }

    public decimal? Csize { get; set; }

    public decimal? Cnumber { get; set; }

    public decimal? Cweight { get; set; }

    /// <summary>
    /// IsSend is a plain bool, unlike the nullable fields around it, so it starts as false on a new
    /// instance.
    /// </summary>
    public bool IsSend { get; set; }

    public DateTime? UpdateAt { get; set; }

    public DateTime? SendAt { get; set; }
}
