/*
 * Holds one check record: amounts, dates, status codes and several account and branch ids, all as
 * settable properties with no logic of their own.
 */
using System;

namespace LanleLor.Models;

public class Check
{
    public long Id { get; set; }

    public long? Number { get; set; }

    public Guid Guid { get; set; }

    /// <summary>
    /// Isdelete is a nullable int, not the nullable bool used for deletion in most of these types,
    /// so it can hold values other than two states.
    /// </summary>
    public int? Isdelete { get; set; }

    public DateTime? CreatedDate { get; set; }

    public Guid? CreatedById { get; set; }

    public long? CancelById { get; set; }

    public DateTime? CancelDate { get; set; }

    public string? UserRefNumber { get; set; }

    public string? Serial { get; set; }

    public string? Notes { get; set; }

    public long? CostCenterId { get; set; }

    public long? BranchId { get; set; }

    public int? CurrencyId { get; set; }

    /// <summary>
    /// CurrencyVal and TotalAmount use double, not decimal, so values are stored as binary floating
    /// point.
    /// </summary>
    public double? CurrencyVal { get; set; }

    public DateTime? IssueDate { get; set; }

    public DateTime? MaturityDate { get; set; }

    public DateTime? CollectedOrRefusedDate { get; set; }

    public long? ToBankChartOfAccountId { get; set; }

    public long? ExpensesAccountId { get; set; }

    public long? IntermediateAccountId { get; set; }

    public long? FromBankChartOfAccountId { get; set; }

    public double? TotalAmount { get; set; }

    /// <summary>
    /// CheckStatus and EntryType are bare nullable ints; this type gives their values no names.
    /// </summary>
    public int? CheckStatus { get; set; }

    public double? CollectingExpenses { get; set; }

    public string? CheckNo { get; set; }

    public int? EntryType { get; set; }

    public DateTime? StartFromDate { get; set; }

    public long? AccountId { get; set; }

    public long? SalesRepId { get; set; }

    public long? GuidDay { get; set; }

    /// <summary>
    /// GuidDayT is a non-nullable long, unlike GuidDay and GuidDayR, so it reads 0 until it is set.
    /// </summary>
    public long GuidDayT { get; set; }

    public long? GuidDayR { get; set; }

    public bool IsSend { get; set; }

    public DateTime? UpdateAt { get; set; }

    public DateTime? SendAt { get; set; }
}
