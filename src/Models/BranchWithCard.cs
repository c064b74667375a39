/*
 * Holds one record that pairs a card Guid with a branch Guid and an operation-type Guid, as plain
 * properties with no logic.
 */
using System;

namespace LanleLor.Models;

public class BranchWithCard
{
    public long Id { get; set; }

    public Guid? GuidOperationType { get; set; }

    public Guid Guid { get; set; }

    public Guid? GuidCard { get; set; }

    public Guid? GuidBranch { get; set; }

    public bool IsSend { get; set; }

    public DateTime? UpdateAt { get; set; }

    public DateTime? SendAt { get; set; }
}
