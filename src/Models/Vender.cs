/*
 * Plain auto-property record with no logic, whose members are SalesRep's plus IsCustomerVender and
 * CreditLimit. Guid is non-nullable, while GuidAccount and GroupGuid are Guid?.
 */
using System;

#nullable disable

namespace LanleLor.Models
{
    public partial class Vender
    {
        public long Id { get; set; }
        public DateTime? DateCreate { get; set; }
        public Guid? UserCreate { get; set; }
        public string CardNo { get; set; }
        public Guid? GuidAccount { get; set; }
        public Guid? GroupGuid { get; set; }
        public Guid Guid { get; set; }
        public string NameA { get; set; }
        public string NameL { get; set; }
        public string Note { get; set; }
        public bool? IsDelete { get; set; }
        public DateTime? DateDelete { get; set; }
        public Guid? UserDelete { get; set; }
        public string Address { get; set; }
        public string AccountNumber { get; set; }
        public string Telephone1 { get; set; }
        public string Telephone2 { get; set; }
        public string Email { get; set; }
        public string Website { get; set; }
        /// <summary>
        /// IsCustomerVender is int?, not bool, so it can hold any int or null; nothing here limits
        /// it to set values.
        /// </summary>
        public int? IsCustomerVender { get; set; }
        /// <summary>
        /// CreditLimit is decimal?, so a comparison like balance &gt; CreditLimit is false when it
        /// is null, and an unset limit never trips such a check.
        /// </summary>
        public decimal? CreditLimit { get; set; }
        public bool IsSend { get; set; }
        public DateTime? UpdateAt { get; set; }
        public DateTime? SendAt { get; set; }
    }
}
