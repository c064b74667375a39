/*
 * Holds one status entry with a byte Id and Arabic and English status texts, as settable
 * properties.
 */
using System;

namespace LanleLor.Models;

public class Doc
{
    public byte Id { get; set; }

    /// <summary>
    /// The null! initializers only silence nullable warnings; both strings still hold null until
    /// they are set.
    /// </summary>
    public string StatusAr { get; set; } = null!;

    public string StatusEn { get; set; } = null!;

    public bool IsSend { get; set; }

    public DateTime? UpdateAt { get; set; }

    public DateTime? SendAt { get; set; }
}
