using System;

namespace LanleLor.Models;

/// <summary>
/// Holds one expense line of a debit account, a credit account and an amount, plus an optional
/// master id, date and description.
/// </summary>
public class InvExpense
{
    public long Id { get; set; }

    public DateTime? PostedDate { get; set; }

    public long? MasterId { get; set; }

    /// <summary>
    /// The debit account, credit account and Amount are non-nullable, so they start at 0 until they
    /// are set.
    /// </summary>
    public long AccountDebitId { get; set; }

    public long AccountCreditId { get; set; }

    public decimal Amount { get; set; }

    public string? Description { get; set; }

    public bool? IsCost { get; set; }

    public bool IsSend { get; set; }

    public DateTime? UpdateAt { get; set; }

    public DateTime? SendAt { get; set; }
}
