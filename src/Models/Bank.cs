using System;
#nullable disable
namespace LanleLor.Models
{
    /// <summary>
    /// البنوك
    /// </summary>
    public partial class Bank
    {
        public long Id { get; set; }
        public DateTime? DateCreate { get; set; }
        /// <summary>
        /// The creator, and later the deleter, are referenced by Guid, not by a numeric Id.
        /// </summary>
        public System.Guid? UserCreate { get; set; }
        /// <summary>
        /// رقم البطاقة الضريبية
        /// </summary>
        public string CardNo { get; set; }
        /// <summary>
        /// عائد الى حساب في الشجرة المحاسبية
        /// </summary>
        public System.Guid? GuidAccount { get; set; }
        /// <summary>
        /// سجل فريد عالمي
        /// </summary>
        public System.Guid Guid { get; set; }
        /// <summary>
        /// الاسم العربي
        /// </summary>
        public string NameA { get; set; }
        /// <summary>
        /// الاسم اللاتيني
        /// </summary>
        public string NameL { get; set; }
        /// <summary>
        /// ملاحظات
        /// </summary>
        public string Note { get; set; }
        /// <summary>
        /// Nullable bool, so a query filter IsDelete == false does not match rows where it is null.
        /// </summary>
        public bool? IsDelete { get; set; }
        public DateTime? DateDelete { get; set; }
        public System.Guid? UserDelete { get; set; }
        /// <summary>
        /// العنوان
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// رقم الحساب
        /// </summary>
        public string AccountNumber { get; set; }
        /// <summary>
        /// الهاتف
        /// </summary>
        public string Telephone1 { get; set; }
        public string Telephone2 { get; set; }
        /// <summary>
        /// البريد الالكتروني
        /// </summary>
        public string Email { get; set; }
        /// <summary>
        /// موقع الويب
        /// </summary>
        public string Website { get; set; }
        /// <summary>
        /// Plain bool, so every bank row has a sent state; false marks it as not yet uploaded.
        /// </summary>
        public bool IsSend { get; set; }
        public DateTime? UpdateAt { get; set; }
        public DateTime? SendAt { get; set; }
    }
}
