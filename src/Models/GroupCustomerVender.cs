using System;

namespace LanleLor.Models;

/// <summary>
/// Holds one customer-or-vendor group record with names, a card number and deletion details, as
/// settable properties with no logic.
/// </summary>
public class GroupCustomerVender
{
    public long Id { get; set; }

    public DateTime? DateCreate { get; set; }

    public Guid? UserCreate { get; set; }

    public string? CardNo { get; set; }

    /// <summary>
    /// Guid cannot be null, while UserCreate and UserDelete can.
    /// </summary>
    public Guid Guid { get; set; }

    public string? NameA { get; set; }

    public string? NameL { get; set; }

    public string? Note { get; set; }

    public bool? IsDelete { get; set; }

    public DateTime? DateDelete { get; set; }

    public Guid? UserDelete { get; set; }

    public bool IsSend { get; set; }

    public DateTime? UpdateAt { get; set; }

    public DateTime? SendAt { get; set; }
}
