/*
 * Holds one line's values as plain auto-properties. It keeps separate DebitAmount and CreditAmount
 * where PaymentsDetail has a single Amount, and adds no logic of its own.
 */
using System;

#nullable disable

namespace LanleLor.Models
{
    public partial class PaymentsCashDetail
    {
        public long Id { get; set; }
        public long OperationId { get; set; }
        public long? AccountId { get; set; }
        /// <summary>
        /// Debit, credit and DiscAmount are decimal?, and lifted arithmetic turns a null operand
        /// into a null result, so DebitAmount 80 minus DiscAmount null is null, not 80.
        /// </summary>
        public decimal? DebitAmount { get; set; }
        public decimal? CreditAmount { get; set; }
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
        public bool IsSend { get; set; }
        public DateTime? UpdateAt { get; set; }
        public DateTime? SendAt { get; set; }
    }
}
