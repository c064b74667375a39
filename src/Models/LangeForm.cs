/*
 * Holds one row with an operation type Guid, three name strings, a form type string and the shared
 * IsSend, UpdateAt and SendAt trio.
 */
using System;

namespace LanleLor.Models;

public class LangeForm
{
    public long Id { get; set; }

    public Guid? OperationTypeGuid { get; set; }

    public string? NamDefult { get; set; }

    public string? NamArabic { get; set; }

    public string? NamEnglish { get; set; }

    public string? TyeForm { get; set; }

    public bool IsSend { get; set; }

    public DateTime? UpdateAt { get; set; }

    public DateTime? SendAt { get; set; }
}
