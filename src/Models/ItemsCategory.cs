/*
 * Holds a category card with audit fields, point-of-sale display settings, a print name and the
 * shared IsSend, UpdateAt and SendAt trio.
 */
using System;

namespace LanleLor.Models;

public class ItemsCategory
{
    public long Id { get; set; }

    public DateTime? DateCreate { get; set; }

    public Guid? UserCreate { get; set; }

    public Guid Guid { get; set; }

    /// <summary>
    /// GroupGuid is a Guid? here but a long? on Item, so the two cannot be compared directly.
    /// </summary>
    public Guid? GroupGuid { get; set; }

    public string CardNo { get; set; } = null!;

    public string NameA { get; set; } = null!;

    public string? NameL { get; set; }

    public string? Note { get; set; }

    public bool? IsDelete { get; set; }

    public DateTime? DateDelete { get; set; }

    public Guid? UserDelete { get; set; }

    public string? Pic { get; set; }

    /// <summary>
    /// Ispos is a bool? while ShowPos is an int?, so the two are separate values and neither is
    /// derived from the other.
    /// </summary>
    public bool? Ispos { get; set; }

    public int? ShowPos { get; set; }

    public string? NamePrint { get; set; }

    public bool IsSend { get; set; }

    public DateTime? UpdateAt { get; set; }

    public DateTime? SendAt { get; set; }
}
