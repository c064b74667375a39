/*
 * Plain auto-property record with no logic, whose members are Vender's minus IsCustomerVender and
 * CreditLimit. Guid is non-nullable, while GuidAccount and GroupGuid are Guid?, so only those two
 * can signal absence with null. The contact strings carry no format checks here, and under
 * #nullable disable the compiler won't warn when any of them is null.
 */
using System;

#nullable disable

namespace LanleLor.Models
{
    public partial class SalesRep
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
        public bool IsSend { get; set; }
        public DateTime? UpdateAt { get; set; }
        public DateTime? SendAt { get; set; }
    }
}
