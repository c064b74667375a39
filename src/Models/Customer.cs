/*
 * Holds one customer record with names, contact details, group and account Guids, a credit limit
 * and deletion details, as settable properties with no behavior.
 */
using System;

namespace LanleLor.Models;

public class Customer
{
    public long Id { get; set; }

    public DateTime? DateCreate { get; set; }

    public Guid? UserCreate { get; set; }

    public string? CardNo { get; set; }

    public Guid? GuidAccount { get; set; }

    public Guid? GroupGuid { get; set; }

    public Guid Guid { get; set; }

    public string? NameA { get; set; }

    public string? NameL { get; set; }

    public string? Note { get; set; }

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
    /// IsCustomerVender is a nullable int rather than a bool, so it can hold more than two values.
    /// Nothing here names which value means what.
    /// </summary>
    public int? IsCustomerVender { get; set; }

    /// <summary>
    /// CreditLimit is a nullable decimal, so a missing limit reads as null, not as zero.
    /// </summary>
    public decimal? CreditLimit { get; set; }

    public bool IsSend { get; set; }

    public DateTime? UpdateAt { get; set; }

    public DateTime? SendAt { get; set; }
}
