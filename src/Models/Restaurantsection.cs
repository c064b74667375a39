/*
 * Plain auto-property record with the same members as RestaurantTable minus Pic. DateCreate,
 * DateDelete and UpdateAt are DateTime?, so a missing value is null rather than DateTime.MinValue,
 * and reading .Value on an unset one throws InvalidOperationException.
 */
using System;

#nullable disable

namespace LanleLor.Models
{
    public partial class Restaurantsection
    {
        public long Id { get; set; }
        public DateTime? DateCreate { get; set; }
        public Guid? UserCreate { get; set; }
        public Guid Guid { get; set; }
        public Guid? GroupGuid { get; set; }
        public string CardNo { get; set; }
        public string NameA { get; set; }
        public string NameL { get; set; }
        public string Note { get; set; }
        public bool? IsDelete { get; set; }
        public DateTime? DateDelete { get; set; }
        public Guid? UserDelete { get; set; }
        public bool IsSend { get; set; }
        public DateTime? UpdateAt { get; set; }
        public DateTime? SendAt { get; set; }
    }
}
