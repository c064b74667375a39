/*
 * Holds one record with two nullable Guid references, a currency id, a ratio, a total and an int
 * close value, plus the IsSend, UpdateAt and SendAt trio that every model here carries.
 */
using System;

namespace LanleLor.Models;

public class InvPaypo
{
    public long Id { get; set; }

    public Guid Guid { get; set; }

    public Guid? GuidInv { get; set; }

    public Guid? GuidTypePay { get; set; }

    public int? CurrencyId { get; set; }

    public decimal? Ratio { get; set; }

    public decimal? Total { get; set; }

    public int? Isclose { get; set; }

    public bool IsSend { get; set; }

    public DateTime? UpdateAt { get; set; }

    public DateTime? SendAt { get; set; }
}
