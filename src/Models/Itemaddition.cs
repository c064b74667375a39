/*
 * Holds a header record with a card number, two names, a note, and creation and deletion audit
 * fields, as plain settable properties.
 */
using System;
using Microsoft.EntityFrameworkCore;

namespace LanleLor.Models;

public class Itemaddition
{
    public int Id { get; set; }

    public DateTime? DateCreate { get; set; }

    public Guid? UserCreate { get; set; }

    /// <summary>
    /// Guid is non-nullable and holds Guid.Empty until assigned.
    /// </summary>
    public Guid Guid { get; set; }

    public string? CardNo { get; set; }

    public string? NameA { get; set; }

    public string? NameL { get; set; }

    public string? Note { get; set; }

    public bool? IsDelete { get; set; }

    public DateTime? DateDelete { get; set; }

    public Guid? UserDelete { get; set; }
}
