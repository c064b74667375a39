/*
 * Holds one line's values as plain auto-properties. It has a single Amount where
 * PaymentsCashDetail splits debit and credit, plus an InvId that the other detail types lack.
 */
using System;

#nullable disable

namespace LanleLor.Models
{
    public partial class PaymentsDetail
    {
        public long Id { get; set; }
        public long OperationId { get; set; }
        public long? AccountId { get; set; }
        /// <summary>
        /// Amount and DiscAmount are decimal?, so Amount 120 minus DiscAmount null is null; totals
        /// over lines need ?? 0m on each operand to get 120 instead.
        /// </summary>
        public decimal? Amount { get; set; }
        public decimal? DiscAmount { get; set; }
        public decimal? AccountTax { get; set; }
        public string Description { get; set; }
        public long? CostCenterId { get; set; }
        public DateTime? EntryDate { get; set; }
        public long? VendorsSecondId { get; set; }
        public int? CurrencyId { get; set; }
        public decimal? Ratio { get; set; }
        public long? SalesRepId { get; set; }
        public string Description1 { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        public string Description5 { get; set; }
        public long? InvId { get; set; }
        public bool IsSend { get; set; }
        public DateTime? UpdateAt { get; set; }
        public DateTime? SendAt { get; set; }
    }
}
