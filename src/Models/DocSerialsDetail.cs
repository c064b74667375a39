/*
 * Holds one serial setting for a document type: prefix, start number, branch and flags, plus a
 * reference back to its DocSerial header.
 */
using System;

namespace LanleLor.Models;

public class DocSerialsDetail
{
    public long Id { get; set; }

    /// <summary>
    /// DocSerialId and the DocSerial reference below are both nullable and set apart; nothing in
    /// this type keeps them in agreement.
    /// </summary>
    public long? DocSerialId { get; set; }

    public string? SerialPrefix { get; set; }

    public long? StartNumber { get; set; }

    public long? BranchId { get; set; }

    public bool? IsSystem { get; set; }

    public bool? IsActive { get; set; }

    public bool IsSend { get; set; }

    public DateTime? UpdateAt { get; set; }

    public DateTime? SendAt { get; set; }

    public virtual DocSerial? DocSerial { get; set; }
}
