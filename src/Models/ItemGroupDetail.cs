/*
 * Holds one row with two nullable item ids and a group quantity, plus the shared IsSend, UpdateAt
 * and SendAt trio.
 */
using System;

namespace LanleLor.Models;

public class ItemGroupDetail
{
    public long Id { get; set; }

    public long? ItemMasterId { get; set; }

    public long? ItemId { get; set; }

    public decimal? QtyGroup { get; set; }

    public bool IsSend { get; set; }

    public DateTime? UpdateAt { get; set; }

    public DateTime? SendAt { get; set; }

    
}
