/*
 * Holds four settable values: a required integer Idd, a nullable Id and two optional strings.
 */
using Microsoft.EntityFrameworkCore;

namespace LanleLor.Models;

public class Aaaa
{
    public int Idd { get; set; }

    public int? Id { get; set; }

    public string? NamArabic { get; set; }

    public string? NamEnglish { get; set; }
}
