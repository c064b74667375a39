/*
 * Holds one line's values as plain auto-properties with no logic. Only Id, OperationId and IsSend
 * are non-nullable, so an unset OperationId reads as 0 rather than null.
 */
using System;

#nullable disable

namespace LanleLor.Models
{
    public partial class OperationDetail
    {
        public long Id { get; set; }
        public long OperationId { get; set; }
        public long? AccountId { get; set; }
        /// <summary>
        /// The amount pairs are decimal?, so lifted arithmetic yields null if either side is null:
        /// DebitAmount 50 minus CreditAmount null gives null, not 50, unless the reader substitutes
        /// zero with ?? 0m.
        /// </summary>
        public decimal? DebitAmount { get; set; }
        public decimal? CreditAmount { get; set; }
        public decimal? DebitForeignAmount { get; set; }
        public decimal? CreditForeignAmount { get; set; }
        public string Description { get; set; }
        public long? SourceDocId { get; set; }
        public long? SourceDocTableTypeId { get; set; }
        public long? CostCenterId { get; set; }
        public DateTime? OperDate { get; set; }
        public long? VendorsSecondId { get; set; }
        public decimal? AccountTax { get; set; }
        public int? CurrencyId { get; set; }
        public decimal? Ratio { get; set; }
        public long? SalesRepId { get; set; }
        public string Description1 { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        public string Description5 { get; set; }
        public long? AccountToId { get; set; }
        public bool IsSend { get; set; }
        public DateTime? UpdateAt { get; set; }
        public DateTime? SendAt { get; set; }
    }
}
