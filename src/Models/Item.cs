/*
 * Holds an item card with creation and deletion audit fields, quantity limits, account references,
 * display flags and the shared IsSend, UpdateAt and SendAt trio.
 */
using System;

namespace LanleLor.Models;

public class Item
{
    public long Id { get; set; }

    public DateTime? DateCreate { get; set; }

    /// <summary>
    /// UserCreate and UserDelete are Guid?, while GroupGuid is a long? despite its name.
    /// </summary>
    public Guid? UserCreate { get; set; }

    public long? GroupGuid { get; set; }

    public Guid Guid { get; set; }

    /// <summary>
    /// The null! initializer only silences nullable warnings, so CardNo and NameA stay null on a
    /// new instance until they are assigned.
    /// </summary>
    public string CardNo { get; set; } = null!;

    public string NameA { get; set; } = null!;

    public string? NameL { get; set; }

    public string? Note { get; set; }

    public bool? IsDelete { get; set; }

    public DateTime? DateDelete { get; set; }

    public Guid? UserDelete { get; set; }

    public decimal? Tax { get; set; }

    public decimal? MaxQty { get; set; }

    public decimal? MiniQty { get; set; }

    public long? TypeItem { get; set; }

    public long? AccountCostId { get; set; }

    public long? AccountInvId { get; set; }

    public bool? IsHide { get; set; }

    public string? Pic { get; set; }

    public bool? Showinpos { get; set; }

    public bool IsSend { get; set; }

    public DateTime? UpdateAt { get; set; }

    public DateTime? SendAt { get; set; }
}
