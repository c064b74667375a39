/*
 * Links an item to a header through nullable ItemadditionsId and ItemId, with a note and a second
 * note field NoteEn.
 */
using System;
using Microsoft.EntityFrameworkCore;

namespace LanleLor.Models;

public class ItemadditionsIteme
{
    public int Id { get; set; }

    public Guid? Guid { get; set; }

    public int? ItemadditionsId { get; set; }

    public int? ItemId { get; set; }

    public string? Note { get; set; }

    public string? NoteEn { get; set; }
}
