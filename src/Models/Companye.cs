/*
 * Holds one company settings record: identity and contact details, fiscal-year dates, many account
 * ids, default tax ids and a few POS strings. All of them are plain settable properties with no
 * behavior. Most fields are nullable and read as null until set; only Id, IsSend and CompanyType
 * have value defaults.
 */
using System;

namespace LanleLor.Models;

public class Companye
{
    /// <summary>
    /// Id is an int here, while most other types use long.
    /// </summary>
    public int Id { get; set; }

    public string? NameA { get; set; }

    public string? NameL { get; set; }

    public string? Note { get; set; }

    public string? Address { get; set; }

    public string? TaxNumber { get; set; }

    public string? Telephone1 { get; set; }

    public string? Telephone2 { get; set; }

    public string? Email { get; set; }

    public string? Website { get; set; }

    /// <summary>
    /// CreditLimit is a nullable decimal, the same type as the CreditLimit on Customer.
    /// </summary>
    public decimal? CreditLimit { get; set; }

    public string? LogCompany { get; set; }

    public string? FormatNumber { get; set; }

    /// <summary>
    /// Each long? id from here down is stored as a bare number with no navigation property, so this
    /// type does nothing to tie it to another record.
    /// </summary>
    public long? AccountIdPaymentsDisc { get; set; }

    public long? AccountIdPaymentsTax { get; set; }

    /// <summary>
    /// The fiscal-year start and end are separate nullable dates; nothing here checks that the
    /// start comes first.
    /// </summary>
    public DateTime? FiscalYearStartDate { get; set; }

    public DateTime? FiscalYearEndDate { get; set; }

    public long? SalesDiscountAccountId { get; set; }

    public long? PurchaseDiscountAccountId { get; set; }

    public long? InventoryAccountId { get; set; }

    public long? SellAccountId { get; set; }

    public long? SalesCostAccountId { get; set; }

    public long? AccountIinvTax { get; set; }

    public long? AccountRecTax2 { get; set; }

    public long? AdditionalsId { get; set; }

    public long? AccountdifferentInvId { get; set; }

    public long? AccountmmanufacturingInId { get; set; }

    public long? AccountmmanufacturingOutId { get; set; }

    public long? AccountmmanufacturingExpenId { get; set; }

    public long? AccountmmanufacturingInvId { get; set; }

    public long? AccountmmanufacturingQtydamageId { get; set; }

    public long? AccountmmanufacturingInvQtydamageId { get; set; }

    public long? Retainedearnings { get; set; }

    public long? CurrecntProfits { get; set; }

    /// <summary>
    /// VersionNumber is free text, so nothing here parses it or compares it as a version.
    /// </summary>
    public string? VersionNumber { get; set; }

    public bool? OutitemGroupDetails { get; set; }

    /// <summary>
    /// The default tax settings for sales, returns, purchases and the two POS kinds are bare
    /// nullable ids, one for each kind.
    /// </summary>
    public long? TaxDefultSales { get; set; }

    public long? TaxDefultRreturnS { get; set; }

    public long? TaxDefultPurshase { get; set; }

    public long? TaxDefultReturnPurshase { get; set; }

    public long? TaxDefultPos { get; set; }

    public long? TaxDefultRestrantPos { get; set; }

    public bool IsSend { get; set; }

    public DateTime? UpdateAt { get; set; }

    public DateTime? SendAt { get; set; }

    /// <summary>
    /// PassPosUpdate, PassPosDelete and PassPosClose are plain nullable strings; nothing in this
    /// type reads or checks them.
    /// </summary>
    public string? PassPosUpdate { get; set; }

    public string? PassPosDelete { get; set; }

    public string? PassPosClose { get; set; }

    public string? BrM { get; set; }

    /// <summary>
    /// CompanyType is a non-nullable short, so it starts at 0 on a new instance.
    /// </summary>
    public short CompanyType { get; set; }
}
