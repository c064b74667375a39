/*
 * Holds one detail line with item quantity, price and VAT ratio, linked to a master record by both
 * integer and Guid keys.
 */
using System;
using Microsoft.EntityFrameworkCore;

namespace LanleLor.Models;

public class InvoiceitemadditionsDetail
{
    public int Id { get; set; }

    public Guid? Guid { get; set; }

    /// <summary>
    /// ItemadditionsId is non-nullable, so an unset instance holds zero, unlike the nullable
    /// ItemadditionsDetailsId.
    /// </summary>
    public int ItemadditionsId { get; set; }

    public int? ItemadditionsDetailsId { get; set; }

    public int? MasterId { get; set; }

    public Guid? MasterGuid { get; set; }

    public int? MasterItemId { get; set; }

    public int? ItemId { get; set; }

    public string? Note { get; set; }

    public decimal? QtyItem { get; set; }

    public decimal? PriceItem { get; set; }

    /// <summary>
    /// VatRatio is stored as given; no amount is computed from it here.
    /// </summary>
    public decimal? VatRatio { get; set; }
}
