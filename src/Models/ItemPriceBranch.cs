/*
 * Holds one price for an item in a branch; all three of these fields may be null.
 */
using Microsoft.EntityFrameworkCore;

namespace LanleLor.Models;

public class ItemPriceBranch
{
    public int Id { get; set; }

    public int? ItemId { get; set; }

    public int? BranchId { get; set; }

    public decimal? Price { get; set; }
}
