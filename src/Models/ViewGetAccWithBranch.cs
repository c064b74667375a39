/*
 * Holds the same branch and operation-type fields as ViewBranchWithCardWithId, plus the branch
 * Guid and the operation type's id and Guid.
 */
namespace LanleLor.Models;

public class ViewGetAccWithBranch
{
    public long Id { get; set; }

    public Guid? GuidOperationType { get; set; }

    public Guid Guid { get; set; }

    public Guid? GuidCard { get; set; }

    public Guid? GuidBranch { get; set; }

    public string BranchName { get; set; } = null!;

    public string OperationTypeName { get; set; } = null!;

    public string? BranchCode { get; set; }

    public string BranchNameEn { get; set; } = null!;

    /// <summary>
    /// Non-nullable, unlike GuidBranch above, and the class does not keep the two equal.
    /// </summary>
    public Guid BranchGuid { get; set; }

    public long BranchId { get; set; }

    public long OperationTypeId { get; set; }

    public Guid OperationTypeGuid { get; set; }
}
