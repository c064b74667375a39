/*
 * Carries one failed-job record as plain settable properties with no logic; only Id and FailedAt
 * are non-nullable value types.
 */
using System;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;

namespace LanleLor.Models;

public class FailedJob
{
    public long Id { get; set; }

    public string? Uuid { get; set; }

    public string? Connection { get; set; }

    public string? Queue { get; set; }

    public string? Payload { get; set; }

    public string? Exception { get; set; }

    /// <summary>
    /// FailedAt is not nullable, so an instance that never assigns it holds DateTime.MinValue.
    /// </summary>
    public DateTime FailedAt { get; set; }
}
