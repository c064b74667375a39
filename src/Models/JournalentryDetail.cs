/*
 * Holds one line of a journal entry: a required OperationId, an account, debit and credit amounts
 * in two currencies, source document references, and the shared IsSend, UpdateAt and SendAt trio.
 */
using System;

namespace LanleLor.Models;

public class JournalentryDetail
{
    public long Id { get; set; }

    public long OperationId { get; set; }

    public long? AccountId { get; set; }

    /// <summary>
    /// Summing decimal? columns directly propagates null; for example, a debit of 100 plus a null
    /// credit gives null, so totals need a default such as ?? 0 first.
    /// </summary>
    public decimal? DebitAmount { get; set; }

    public decimal? CreditAmount { get; set; }

    public decimal? DebitForeignAmount { get; set; }

    public decimal? CreditForeignAmount { get; set; }

    public string? Description { get; set; }

    public long? SourceDocId { get; set; }

    public long? SourceDocTableTypeId { get; set; }

    public long? CostCenterId { get; set; }

    public DateTime? OperDate { get; set; }

    public long? VendorsSecondId { get; set; }

    public decimal? AccountTax { get; set; }

    public int? CurrencyId { get; set; }

    public decimal? Ratio { get; set; }

    public long? SalesRepId { get; set; }

    public bool IsSend { get; set; }

    public DateTime? UpdateAt { get; set; }

    public DateTime? SendAt { get; set; }
}
