/*
 * Plain data entity for one accounting-year row: year numbers and label, a database name and
 * company name, and the IsSend, UpdateAt and SendAt fields shared with the other entities.
 */
using System;
#nullable disable
namespace LanleLor.Models
{
    /// <summary>
    /// السنوات المحاسبيه
    /// </summary>
    public partial class AccountingYear
    {
        public long? YearId { get; set; }
        public string YearString { get; set; }
        public long? CurrYear { get; set; }
        public string Dbname { get; set; }
        public string CompName { get; set; }
        public long Id { get; set; }
        public bool IsSend { get; set; }
        public DateTime? UpdateAt { get; set; }
        public DateTime? SendAt { get; set; }
    }
}
