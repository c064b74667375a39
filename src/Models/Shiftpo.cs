/*
 * Plain auto-property record. Unlike the other records in this document that have a UserCreate,
 * its UserCreate, UserDelete and UserClose are long? rather than Guid?, so Guid-typed user values
 * can't be assigned to them directly.
 */
using System;

#nullable disable

namespace LanleLor.Models
{
    public partial class Shiftpo
    {
        public long Id { get; set; }
        public DateTime? DateCreate { get; set; }
        public long? UserCreate { get; set; }
        public Guid Guid { get; set; }
        public string CardNo { get; set; }
        public string NameA { get; set; }
        public string NameL { get; set; }
        public string Note { get; set; }
        public bool? IsDelete { get; set; }
        public DateTime? DateDelete { get; set; }
        public long? UserDelete { get; set; }
        /// <summary>
        /// BeginBalance is decimal? and IsClose is bool?, so both read null until set, and IsClose
        /// == true is false for null.
        /// </summary>
        public decimal? BeginBalance { get; set; }
        public bool? IsClose { get; set; }
        public long? UserClose { get; set; }
        public DateTime? DateClose { get; set; }
        public bool IsSend { get; set; }
        public DateTime? UpdateAt { get; set; }
        public DateTime? SendAt { get; set; }
    }
}
