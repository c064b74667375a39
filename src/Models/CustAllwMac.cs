/*
 * Holds one record of a description, a Pid string and a PC name, as settable properties with no
 * logic.
 */
using System;

namespace LanleLor.Models;

public class CustAllwMac
{
    public int Id { get; set; }

    public string? Describ { get; set; }

    public string? Pid { get; set; }

    public string? NamePc { get; set; }

    public bool IsSend { get; set; }

    public DateTime? UpdateAt { get; set; }

    public DateTime? SendAt { get; set; }
}
