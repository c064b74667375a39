/*
 * Plain auto-property record. Guid is non-nullable, while GuidAccount, AccountSalesId and
 * AccountRatioId are nullable and read null when unset.
 */
using System;

#nullable disable

namespace LanleLor.Models
{
    public partial class TypePay
    {
        public long Id { get; set; }
        public DateTime? DateCreate { get; set; }
        public Guid? UserCreate { get; set; }
        public string CardNo { get; set; }

        public Guid? GuidAccount { get; set; }
        public Guid Guid { get; set; }
        public string NameA { get; set; }
        public string NameL { get; set; }
        public string Note { get; set; }
        public bool? IsDelete { get; set; }
        public DateTime? DateDelete { get; set; }
        public Guid? UserDelete { get; set; }
        public long? AccountSalesId { get; set; }
        public long? AccountRatioId { get; set; }
        /// <summary>
        /// Ratio is decimal?, so 200m * Ratio is null when Ratio is unset, while 200m * (Ratio ??
        /// 0m) gives 0 instead.
        /// </summary>
        public decimal? Ratio { get; set; }
        public string Pic { get; set; }
        public bool IsSend { get; set; }
        public DateTime? UpdateAt { get; set; }
        public DateTime? SendAt { get; set; }
    }
}
