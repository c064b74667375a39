/*
 * Holds a card's identity, names, contact details and deletion marks, the same set as
 * ViewCostCenterCard. It adds a nullable int marker, its group's code and names, and a credit
 * limit. No property is computed or checked.
 */
namespace LanleLor.Models;

public class ViewCustomerCard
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

    public bool? IsDelete { get; set; }

    public DateTime? DateDelete { get; set; }

    public Guid? UserDelete { get; set; }

    public string? Address { get; set; }

    public string? AccountNumber { get; set; }

    public string? Telephone1 { get; set; }

    public string? Telephone2 { get; set; }

    public string? Email { get; set; }

    public string? Website { get; set; }

    /// <summary>
    /// Declared as an int?, not a bool, so any integer or null is accepted; this class does not
    /// define what each value means.
    /// </summary>
    public int? IsCustomerVender { get; set; }

    public string? GroupCustomerVenderCardNo { get; set; }

    public string? GroupCustomerVenderNameA { get; set; }

    public string? GroupCustomerVenderNameL { get; set; }

    /// <summary>
    /// Null and zero are distinct values here, so code reading it must decide what an unset limit
    /// means.
    /// </summary>
    public decimal? CreditLimit { get; set; }
}
