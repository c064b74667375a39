/*
 * Holds a batch record for an item, with production and expiry dates, creation and deletion audit
 * fields, the shared IsSend, UpdateAt and SendAt trio, and several string code fields.
 */
using System;

namespace LanleLor.Models;

public class ItemsBatch
{
    public long Id { get; set; }

    public long? ItemId { get; set; }

    /// <summary>
    /// The null! initializer suppresses the nullable warning only; BatchName is still null until it
    /// is assigned.
    /// </summary>
    public string BatchName { get; set; } = null!;

    public DateTime? ProductionDate { get; set; }

    public DateTime? ExpirationDate { get; set; }

    public DateTime? DateCreate { get; set; }

    public Guid? UserCreate { get; set; }

    public Guid Guid { get; set; }

    public bool? IsDelete { get; set; }

    public DateTime? DateDelete { get; set; }

    public Guid? UserDelete { get; set; }

    public bool IsSend { get; set; }

    public DateTime? UpdateAt { get; set; }

    public DateTime? SendAt { get; set; }

    /// <summary>
    /// These code fields are independent strings, and nothing here checks that they agree with each
    /// other or with DataMatrix.
    /// </summary>
    public string? Gtin { get; set; }

    public string? Xd { get; set; }

    public string? Bn { get; set; }

    public string? Sn { get; set; }

    public string? Rc { get; set; }

    public string? DataMatrix { get; set; }
}
