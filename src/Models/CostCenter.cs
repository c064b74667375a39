/*
 * Holds one cost-center record with names, contact details, a group Guid, an account Guid and
 * deletion details, as settable properties with no logic.
 */
using System;

namespace LanleLor.Models;

public class CostCenter
{
    public long Id { get; set; }

    public DateTime? DateCreate { get; set; }

    public Guid? UserCreate { get; set; }

    public string? CardNo { get; set; }

    public Guid? GuidAccount { get; set; }

    /// <summary>
    /// GroupGuid is optional, separate from the required Guid below; nothing here checks that it
    /// matches another record.
    /// </summary>
    public Guid? GroupGuid { get; set; }

    public Guid Guid { get; set; }

    public string? NameA { get; set; }

    public string? NameL { get; set; }

    public string? Note { get; set; }

    /// <summary>
    /// IsDelete, DateDelete and UserDelete are set on their own; this type does not fill in one
    /// when another changes.
    /// </summary>
    public bool? IsDelete { get; set; }

    public DateTime? DateDelete { get; set; }

    public Guid? UserDelete { get; set; }

    public string? Address { get; set; }

    public string? AccountNumber { get; set; }

    public string? Telephone1 { get; set; }

    public string? Telephone2 { get; set; }

    public string? Email { get; set; }

    public string? Website { get; set; }

    public bool IsSend { get; set; }

    public DateTime? UpdateAt { get; set; }

    public DateTime? SendAt { get; set; }
}
