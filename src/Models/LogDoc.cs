/*
 * Holds one log row recording a date, a time, a PC name, user and operation type Guids, a document
 * id and a table Guid, plus the shared trio.
 */
using System;

namespace LanleLor.Models;

public class LogDoc
{
    public long Id { get; set; }

    public DateTime? Datelog { get; set; }

    /// <summary>
    /// The date and time are kept separately, so building one moment needs both; for example,
    /// Datelog.Value.Date + Timelog.Value, which fails if either is null.
    /// </summary>
    public TimeSpan? Timelog { get; set; }

    public string? PcName { get; set; }

    public Guid? GuidUser { get; set; }

    public Guid? GuidOperationType { get; set; }

    public long? DocId { get; set; }

    public Guid? GuidTable { get; set; }

    public bool IsSend { get; set; }

    public DateTime? UpdateAt { get; set; }

    public DateTime? SendAt { get; set; }
}
