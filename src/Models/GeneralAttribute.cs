using System;

namespace LanleLor.Models;

/// <summary>
/// Holds one attribute entry with Arabic and English names, an optional parent id and two flags, as
/// settable properties.
/// </summary>
public class GeneralAttribute
{
    public long Id { get; set; }

    public string? AttName { get; set; }

    public string? AttNameEn { get; set; }

    /// <summary>
    /// ParentId is a bare nullable number; nothing here checks that it points at another attribute.
    /// </summary>
    public long? ParentId { get; set; }

    public bool? IsSystem { get; set; }

    public bool? IsActive { get; set; }

    public bool IsSend { get; set; }

    public DateTime? UpdateAt { get; set; }

    public DateTime? SendAt { get; set; }
}
