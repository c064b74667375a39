/*
 * Holds one detail line with quantity, price, VAT ratio and two note fields, keyed to its header
 * by the nullable ItemadditionsId.
 */
using System;
using Microsoft.EntityFrameworkCore;

namespace LanleLor.Models;

public class ItemadditionsDetail
{
    public int Id { get; set; }

    public Guid? Guid { get; set; }

    public int? ItemadditionsId { get; set; }

    public int? ItemId { get; set; }

    public string? Note { get; set; }

    public decimal? QtyItem { get; set; }

    public decimal? PriceItem { get; set; }

    public decimal? VatRatio { get; set; }

    /// <summary>
    /// IsPost is a nullable bool, so null is a third state distinct from false.
    /// </summary>
    public bool? IsPost { get; set; }

    public string? NoteEn { get; set; }
}
