/*
 * Holds one document-serial header with Arabic and English names and a collection of its detail
 * entries.
 */
using System;
using System.Collections.Generic;

namespace LanleLor.Models;

public class DocSerial
{
    public long Id { get; set; }

    public string? DocName { get; set; }

    public string? DocNameEn { get; set; }

    public bool IsSend { get; set; }

    public DateTime? UpdateAt { get; set; }

    public DateTime? SendAt { get; set; }

    /// <summary>
    /// The collection is get-only and starts as an empty list, so callers add to it but cannot
    /// replace it.
    /// </summary>
    public virtual ICollection<DocSerialsDetail> DocSerialsDetails { get; } = new List<DocSerialsDetail>();
}
