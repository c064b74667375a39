/*
 * Plain auto-property record with no logic and, unlike most records here, no IsSend, UpdateAt or
 * SendAt members; only Id is non-nullable.
 */
using System;

#nullable disable

namespace LanleLor.Models
{
    public partial class ViewBarcode
    {
        public long Id { get; set; }
        public Guid? GuidItem { get; set; }
        /// <summary>
        /// RatioUnit and the decimal? values after it are null when unset, so RatioUnit * EndUser
        /// is null if either is, while 12 * (EndUser ?? 0m) gives 0 instead.
        /// </summary>
        public decimal? RatioUnit { get; set; }
        public long? UnitId { get; set; }
        public string Barcode { get; set; }
        public decimal? EndUser { get; set; }
        public decimal? Half { get; set; }
        public decimal? Whole { get; set; }
        public decimal? Vendor { get; set; }
        public string UnititemCardNo { get; set; }
        public string UnititemNameA { get; set; }
        public string UnititemNameL { get; set; }
        public string TemCardNo { get; set; }
        public string ItemNameA { get; set; }
        public decimal? Clength { get; set; }
        public decimal? Cdisplay { get; set; }
        public decimal? Csize { get; set; }
        public decimal? Cnumber { get; set; }
        public decimal? Cweight { get; set; }
        public string Gtin { get; set; }
    }
}
