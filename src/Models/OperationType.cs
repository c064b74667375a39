/*
 * Plain auto-property record. Guid is non-nullable here, unlike in Operation, so it always holds a
 * value, while Description may be null.
 */
using System;

#nullable disable

namespace LanleLor.Models
{
    public partial class OperationType
    {
        public long Id { get; set; }
        public Guid Guid { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsSend { get; set; }
        public DateTime? UpdateAt { get; set; }
        public DateTime? SendAt { get; set; }
    }
}
