/*
 * Holds a card's identity, names, contact details, deletion marks and its group's code and name as
 * settable properties. Nothing here validates the values or links them to one another.
 */
namespace LanleLor.Models;

public class ViewCostCenterCard
{
    public long Id { get; set; }

    public DateTime? DateCreate { get; set; }

    public Guid? UserCreate { get; set; }

    public string? CardNo { get; set; }

    public Guid? GuidAccount { get; set; }

    public Guid? GroupGuid { get; set; }

    public Guid Guid { get; set; }

    public string NameA { get; set; } = null!;

    public string NameL { get; set; } = null!;

    public string? Note { get; set; }

    /// <summary>
    /// A three-state flag: a test such as IsDelete == false does not match null, so records with no
    /// value need their own handling.
    /// </summary>
    public bool? IsDelete { get; set; }

    public DateTime? DateDelete { get; set; }

    public Guid? UserDelete { get; set; }

    public string? Address { get; set; }

    public string? AccountNumber { get; set; }

    public string? Telephone1 { get; set; }

    public string? Telephone2 { get; set; }

    public string? Email { get; set; }

    public string? Website { get; set; }

    public Guid? CostCardGroupGuid { get; set; }

    public string CostCardGroupCardNo { get; set; } = null!;

    public string CostCardGroupNameA { get; set; } = null!;
}
