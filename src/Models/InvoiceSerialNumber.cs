/*
 * Holds one serial-number entry with nullable links and separate nullable in and out quantities,
 * so a stock figure has to be derived outside this class, plus the shared IsSend, UpdateAt and
 * SendAt trio.
 */
using System;

namespace LanleLor.Models;

public class InvoiceSerialNumber
{
    public long Id { get; set; }

    public long? MasterId { get; set; }

    public long? StoreId { get; set; }

    public long? ItemId { get; set; }

    public long? InvoiceDetailsId { get; set; }

    public string? NameSerialNumber { get; set; }

    public decimal? SerialQuantityIn { get; set; }

    public decimal? SerialQuantityOut { get; set; }

    public bool IsSend { get; set; }

    public DateTime? UpdateAt { get; set; }

    public DateTime? SendAt { get; set; }
}
