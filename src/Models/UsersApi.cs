/*
 * Plain auto-property record. Its non-nullable Guid property is named Guide, while UserGuid and
 * BranchGuid are Guid? and read null when unset. ApiPassWord and ApiToken are plain strings with
 * no checks here.
 */
using System;

#nullable disable

namespace LanleLor.Models
{
    public partial class UsersApi
    {
        public long Id { get; set; }
        public Guid Guide { get; set; }
        public Guid? UserGuid { get; set; }
        public Guid? BranchGuid { get; set; }
        public string Name { get; set; }
        public string PhoneNumber { get; set; }
        public bool? IsDelete { get; set; }
        public string ApiPassWord { get; set; }
        public string ApiToken { get; set; }
        public bool IsSend { get; set; }
        public DateTime? UpdateAt { get; set; }
        public DateTime? SendAt { get; set; }
    }
}
