/*
 * Holds one row with an integer Id, a string Migration1 and a non-nullable Batch number.
 */
using Microsoft.EntityFrameworkCore;

namespace LanleLor.Models;

public class Migration
{
    public int Id { get; set; }

    public string? Migration1 { get; set; }

    public int Batch { get; set; }
}
