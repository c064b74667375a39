/*
 * Holds one detail row as settable properties; GroupDescId is a nullable integer, so nothing here
 * ties it to an existing GroupDesc.
 */
using Microsoft.EntityFrameworkCore;

namespace LanleLor.Models;

public class GroupDescDetail
{
    public int Id { get; set; }

    public int? GroupDescId { get; set; }

    public int? TypeGroupDesc { get; set; }

    public int? TypeGroupDescId { get; set; }

    /// <summary>
    /// Ratio and TotalDesc are both nullable and unchecked, so either, both or neither may be set.
    /// </summary>
    public decimal? Ratio { get; set; }

    public decimal? TotalDesc { get; set; }

    public string? Note { get; set; }

    public string? NoteE { get; set; }
}
