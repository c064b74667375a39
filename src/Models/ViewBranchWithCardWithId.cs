/*
 * Plain data holder with public get/set properties and no logic. Its three non-nullable strings
 * start as null, despite their declared type, until a caller assigns them.
 */
namespace LanleLor.Models;

public class ViewBranchWithCardWithId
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

    public long BranchId { get; set; }
}
