/*
 * Holds the header of a document as plain auto-properties with no logic: identity and links,
 * status and audit dates, monetary totals, customer and delivery text, generic Cell and CellDat
 * slots, and the IsSend, UpdateAt and SendAt trio shared by every model here. Almost every field
 * is nullable, so a new instance has nulls everywhere except Id, BranchId, IsDelete and IsSend,
 * which start at their type defaults. Nothing here computes or checks totals, so any agreement
 * between them depends entirely on whoever fills the object.
 */
using System;

namespace LanleLor.Models;

public class Invoice
{
    public long Id { get; set; }

    public Guid? OperationTypeGuid { get; set; }

    /// <summary>
    /// Nullable here, unlike the non-nullable Guid on Item, ItemsBatch and ItemsCategory, so code
    /// reading it must handle null.
    /// </summary>
    public Guid? Guid { get; set; }

    public long BranchId { get; set; }

    /// <summary>
    /// Typed long? here, while InvPaypo, Journalentry and JournalentryDetail use int? for
    /// CurrencyId, so copying between them needs an explicit conversion.
    /// </summary>
    public long? CurrencyId { get; set; }

    public decimal? Ratio { get; set; }

    public long? ContactId { get; set; }

    public DateTime? OperationDate { get; set; }

    public string? Serial { get; set; }

    public byte? DocStatusId { get; set; }

    /// <summary>
    /// An int rather than the bool? used for IsDelete on Item, ItemsBatch, ItemsCategory and
    /// Journalentry, so it cannot be null and starts at zero.
    /// </summary>
    public int IsDelete { get; set; }

    public bool? IsHide { get; set; }

    public DateTime? CreateDate { get; set; }

    public long? CreatedById { get; set; }

    public DateTime? ApproveDate { get; set; }

    public long? ApprovedById { get; set; }

    public DateTime? CancelDate { get; set; }

    public long? CanceledById { get; set; }

    public long? CostCenterId { get; set; }

    public long? StorId { get; set; }

    public string? Notes { get; set; }

    /// <summary>
    /// Every amount is decimal?, and C# lifted arithmetic turns any expression with a null operand
    /// into null; for example, TotalAmount 100 minus a null TotalDiscount gives null, not 100,
    /// unless the caller applies a default first.
    /// </summary>
    public decimal? TotalAmount { get; set; }

    public decimal? PercentageDiscount { get; set; }

    public decimal? CashDiscount { get; set; }

    public decimal? TotalDiscount { get; set; }

    public decimal? TotalTax { get; set; }

    public decimal? GrossTotalAmount { get; set; }

    public string? UserRefNo { get; set; }

    public long? EntryType { get; set; }

    public long? SalesOrderId { get; set; }

    public long? InvoiceQtaId { get; set; }

    public long? SalesRepId { get; set; }

    public decimal? Additionals { get; set; }

    public long? ContactMesureId { get; set; }

    public DateTime? DueDate { get; set; }

    public bool? IsPos { get; set; }

    public bool? IsClosed { get; set; }

    public bool? IsFinish { get; set; }

    public int? YearMonthDayDubai { get; set; }

    public long? SerialNumber { get; set; }

    public int? TypeDelivery { get; set; }

    public string? TypeDeliveryName { get; set; }

    public DateTime? DateDelivery { get; set; }

    public string? DescriptionReady { get; set; }

    public long? DriverId { get; set; }

    public int? IsTax { get; set; }

    public decimal? TotalTaxUpdate { get; set; }

    public DateTime? DateUpdateTax { get; set; }

    public int? TypeTax { get; set; }

    public DateTime? UsrRefDate { get; set; }

    public string? CustomerName { get; set; }

    public string? CustomerMobile { get; set; }

    public string? ProjectRef { get; set; }

    public string? ContactPerson { get; set; }

    public string? CustomerRepresentative { get; set; }

    public string? CustomerNbrTax { get; set; }

    public string? CustomerAddress { get; set; }

    public bool? IcjStock { get; set; }

    public bool? OperationInvoice { get; set; }

    public DateTime? DateFinish { get; set; }

    public int? DeliveryDays { get; set; }

    /// <summary>
    /// Cell1 to Cell10 are untyped string slots and CellDat1 to CellDat4 are nullable dates;
    /// nothing here gives them a fixed meaning or format.
    /// </summary>
    public string? Cell1 { get; set; }

    public string? Cell2 { get; set; }

    public string? Cell3 { get; set; }

    public string? Cell4 { get; set; }

    public string? Cell5 { get; set; }

    public string? Cell6 { get; set; }

    public string? Cell7 { get; set; }

    public string? Cell8 { get; set; }

    public string? Cell9 { get; set; }

    public string? Cell10 { get; set; }

    public DateTime? CellDat1 { get; set; }

    public DateTime? CellDat2 { get; set; }

    public DateTime? CellDat3 { get; set; }

    public DateTime? CellDat4 { get; set; }

    public int? CountPrint { get; set; }

    public long? AccountToId { get; set; }

    public long? ToBranchId { get; set; }

    public long? ToStorId { get; set; }

    public long? ItemeMasterId { get; set; }

    public decimal? QtyItemeMaster { get; set; }

    public long? TemplatemmanufId { get; set; }

    public long? ShiftPos { get; set; }

    public long? RestaurantTableId { get; set; }

    public long? RequesttypeId { get; set; }

    public long? DocSerialId { get; set; }

    /// <summary>
    /// A non-nullable bool, so every new instance starts with false until it is set.
    /// </summary>
    public bool IsSend { get; set; }

    public DateTime? UpdateAt { get; set; }

    public DateTime? SendAt { get; set; }
    /// <summary>
    /// Both values are kept as raw strings, and nothing in this class parses or validates their
    /// content.
    /// </summary>
    public string? RsdNotificationId { get; set; }
    public string? ProductsGs1Xml { get; set; }
}
