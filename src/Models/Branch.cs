/*
 * Holds one branch record as settable properties with no behavior of its own: names, contact
 * details, deletion details and two database-name strings.
 */
using System;

namespace LanleLor.Models;

public class Branch
{
    public long Id { get; set; }

    public DateTime? DateCreate { get; set; }

    public Guid? UserCreate { get; set; }

    public string? CardNo { get; set; }

    public Guid? GuidAccount { get; set; }

    /// <summary>
    /// Guid is the only non-nullable Guid here; GuidAccount and UserCreate may stay null.
    /// </summary>
    public Guid Guid { get; set; }

    public string? NameA { get; set; }

    public string? NameL { get; set; }

    public string? Note { get; set; }

    /// <summary>
    /// IsDelete is a nullable bool, so it has three states: null, true and false. DateDelete and
    /// UserDelete sit beside it, but nothing in this type keeps the three in step.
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

    /// <summary>
    /// BranchId is a separate nullable number, apart from Id; nothing here links it to another
    /// record.
    /// </summary>
    public long? BranchId { get; set; }

    public bool IsSend { get; set; }

    public DateTime? UpdateAt { get; set; }

    public DateTime? SendAt { get; set; }

    public string? LocalDb { get; set; }

    public string? ServerDb { get; set; }
}
