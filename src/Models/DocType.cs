using System;

namespace LanleLor.Models;

/// <summary>
/// Holds one entry pairing a table name with a description, as settable properties with no logic.
/// </summary>
public class DocType
{
    public long Id { get; set; }

    public string? TableName { get; set; }

    public string? Description { get; set; }

    public bool IsSend { get; set; }

    public DateTime? UpdateAt { get; set; }

    public DateTime? SendAt { get; set; }
}
