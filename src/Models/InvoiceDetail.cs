/*
 * Holds one line of a document: item, store, unit, batch and tax references, price and quantity,
 * discounts, optional measurement and serial fields, and the IsSend, UpdateAt and SendAt trio.
 * Every field except Id and IsSend is nullable, so a line can exist with any part missing.
 */
using System;

namespace LanleLor.Models;

public class InvoiceDetail
{
    public long Id { get; set; }

    public long? MasterId { get; set; }

    public long? StoreId { get; set; }

    public long? ItemId { get; set; }

    /// <summary>
    /// With UnitCost and Quantity both decimal?, a product such as 12.5 times 4 gives 50, but a
    /// null on either side gives null rather than zero.
    /// </summary>
    public decimal? UnitCost { get; set; }

    public decimal? Quantity { get; set; }

    public long? UomId { get; set; }

    public long? BatchId { get; set; }

    /// <summary>
    /// TaxId is an int? while ParcentTax is a separate decimal?, so a line can carry a rate with no
    /// tax reference, or the reverse.
    /// </summary>
    public int? TaxId { get; set; }

    public decimal? PercentageDiscount { get; set; }

    public decimal? CashDiscount { get; set; }

    public decimal? TotalTax { get; set; }

    public string? Notes { get; set; }

    public decimal? QtyInNumber { get; set; }

    public string? Capacity { get; set; }

    public string? ItemDescription { get; set; }

    public string? IdcodeOperation { get; set; }

    public string? Policy { get; set; }

    public DateTime? InvoiceDate { get; set; }

    public string? Capacities { get; set; }

    public bool? IsGift { get; set; }

    public decimal? UnitCostInit { get; set; }

    public decimal? ParcentTax { get; set; }

    public long? CostCenterId { get; set; }

    public decimal? Extra { get; set; }

    public DateTime? ExpireDateP { get; set; }

    public DateTime? GuaranteeEnd { get; set; }

    public decimal? Clength { get; set; }

    public decimal? Cdisplay { get; set; }

    public decimal? Csize { get; set; }

    public decimal? Cnumber { get; set; }

    public decimal? Cweight { get; set; }

    public string? CserialNumber { get; set; }

    public decimal? DiscIperstem { get; set; }

    public decimal? AddIperstem { get; set; }

    public decimal? Qtydamage { get; set; }

    public bool IsSend { get; set; }

    public DateTime? UpdateAt { get; set; }

    public DateTime? SendAt { get; set; }
    /// <summary>
    /// Stored as a plain string, with no parsing or validation in this class.
    /// </summary>
    public string? ProductXml { get; set; }

}
