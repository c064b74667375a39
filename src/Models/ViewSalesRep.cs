namespace LanleLor.Models;

/// <summary>
/// Mapped keyless to a view of this name; it maps no columns.
/// </summary>
public class ViewSalesRep
{
}
