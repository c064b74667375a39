/*
 * Plain auto-property record; every member except Id and IsSend is nullable, including StatuesSec,
 * which as bool? has three states.
 */
using System;

#nullable disable

namespace LanleLor.Models
{
    public partial class TbGroupUserMaster
    {
        public long Id { get; set; }
        public Guid? GuidGroup { get; set; }
        public long? IdMaster { get; set; }
        public bool? StatuesSec { get; set; }
        public bool IsSend { get; set; }
        public DateTime? UpdateAt { get; set; }
        public DateTime? SendAt { get; set; }
    }
}
