using System;

namespace LanleLor.Models;

/// <summary>
/// Holds one user-group record with a code, names and four nullable visibility flags for accounts
/// and branches.
/// </summary>
public class GroupUser
{
    public long Id { get; set; }

    public string? Code { get; set; }

    public string? NameA { get; set; }

    public string? NameL { get; set; }

    /// <summary>
    /// Each of the four Show flags is a nullable bool, so it may be left unset as well as true or
    /// false.
    /// </summary>
    public bool? ShowIsHideAcc { get; set; }

    public bool? ShowIsAllAcc { get; set; }

    public bool? ShowIsHideBransh { get; set; }

    public bool? ShowIallBransh { get; set; }

    public bool IsSend { get; set; }

    public DateTime? UpdateAt { get; set; }

    public DateTime? SendAt { get; set; }
}
