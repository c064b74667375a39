/*
 * Holds one record as plain settable properties with no behavior: creation and deletion audit
 * fields, a Bdate to Edate range, a RatioDesc value, type codes, and MinDisc and MaxDisc amounts.
 */
using System;
using Microsoft.EntityFrameworkCore;

namespace LanleLor.Models;

public class GroupDesc
{
    public int Id { get; set; }

    public DateTime? DateCreate { get; set; }

    public Guid? UserCreate { get; set; }

    public bool? IsDefultInvoice { get; set; }

    /// <summary>
    /// Guid is the only non-nullable field besides Id; a new instance holds Guid.Empty until it is
    /// assigned.
    /// </summary>
    public Guid Guid { get; set; }

    public string? CardNo { get; set; }

    public string? NameA { get; set; }

    public string? NameL { get; set; }

    public string? Note { get; set; }

    /// <summary>
    /// IsDelete, DateDelete and UserDelete are independent nullables, and nothing here keeps them
    /// consistent with each other.
    /// </summary>
    public bool? IsDelete { get; set; }

    public DateTime? DateDelete { get; set; }

    public Guid? UserDelete { get; set; }

    public DateTime? Bdate { get; set; }

    public DateTime? Edate { get; set; }

    public decimal? RatioDesc { get; set; }

    /// <summary>
    /// TypeD, RatioOrTotal and TaxBefor are plain nullable integers; this class enforces no allowed
    /// values for them.
    /// </summary>
    public int? TypeD { get; set; }

    public int? RatioOrTotal { get; set; }

    public int? TaxBefor { get; set; }

    public decimal? MinDisc { get; set; }

    public decimal? MaxDisc { get; set; }
}
