using System;
#nullable disable
namespace LanleLor.Models
{
    /// <summary>
    /// الشجرة المحاسبية
    /// </summary>
    public partial class Account
    {
        /// <summary>
        /// رقم تسلسلي
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// الحساب
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// سجل فريد عالمي
        /// </summary>
        public System.Guid Guid { get; set; }
        /// <summary>
        /// الاسم العربي
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// الاسم الانجليزي
        /// </summary>
        public string NameEn { get; set; }
        /// <summary>
        /// عائد الى الحساب
        /// </summary>
        public System.Guid? ParentGuid { get; set; }
        /// <summary>
        /// 1 محذوف
        /// </summary>
        public int? IsDelete { get; set; }
        /// <summary>
        /// مستوى الشجرة
        /// </summary>
        public int? TreeLevel { get; set; }
        /// <summary>
        /// نوع الحساب
        /// </summary>
        public string AccountType { get; set; }
        /// <summary>
        /// عائد الى الحساب
        /// </summary>
        public long? ParentId { get; set; }
        /// <summary>
        /// 1 حساب رئيسي
        /// </summary>
        public bool? IsMain { get; set; }
        /// <summary>
        /// ترتيب العرض
        /// </summary>
        public int? DisplayOrder { get; set; }
        /// <summary>
        /// نظامي لا يحذف
        /// </summary>
        public bool? IsSystem { get; set; }
        /// <summary>
        /// لا اظهار في الشجرة
        /// </summary>
        public bool? IsHide { get; set; }
        /// <summary>
        /// مخزن خاص بالفرع
        /// </summary>
        public long? BranchId { get; set; }
        /// <summary>
        /// IsDelete above is an int? that uses 1 for deleted, not a bool as in Bank, so filters
        /// must compare it with 1. IsSend is a plain bool, so every row has a sent state, and false
        /// means not yet uploaded.
        /// </summary>
        public bool IsSend { get; set; }
        /// <summary>
        /// UpdateAt and SendAt are nullable; null means no time was recorded for that row.
        /// </summary>
        public DateTime? UpdateAt { get; set; }
        public DateTime? SendAt { get; set; }
    }
}
