/*
 * Holds one flat header-level record of public get/set properties: invoice values plus branch,
 * representative, driver, customer, currency, cost center, request type, table and shift values.
 * It has none of the InvoiceDetails, Store, Item, category, batch, ToStore or ItemMaster blocks
 * that ViewInvoice carries. The class has no constructor, methods or checks. Only InvoiceId,
 * InvoiceBranchId and InvoiceIsDelete are not nullable; they default to 0, and every other
 * property defaults to null.
 */
using System;

namespace LanleLor.Models
{
    /// <summary>
    /// Every property from InvoiceId through CostCentersMasterwebsite has the same name and type as
    /// in ViewInvoice. The properties after that exist only here, apart from RequesttypeName and
    /// RestaurantTableNameA, which ViewInvoice also declares.
    /// </summary>
    public class ViewInvoiceMaster
    {
        /// <summary>
        /// InvoiceId is a plain long, so an unassigned instance reads 0 and cannot be told apart
        /// from a stored 0.
        /// </summary>
        public long InvoiceId { get; set; }
        public Guid? Invoiceguid { get; set; }
        public long InvoiceBranchId { get; set; }
        public long? InvoiceCurrencyId { get; set; }
        public decimal? InvoiceRatio { get; set; }
        public long? InvoiceContactId { get; set; }
        public DateTime? InvoiceOperationDate { get; set; }
        public string? InvoiceSerial { get; set; }
        public byte? InvoiceDocStatusId { get; set; }
        /// <summary>
        /// InvoiceIsDelete is an int rather than a bool?. It defaults to 0 and is tested by numeric
        /// comparison.
        /// </summary>
        public int InvoiceIsDelete { get; set; }
        public bool? InvoiceIsHide { get; set; }
        public DateTime? InvoiceCreateDate { get; set; }
        public long? InvoiceCreatedById { get; set; }
        public DateTime? InvoiceApproveDate { get; set; }
        public long? InvoiceApprovedById { get; set; }
        public DateTime? InvoiceCancelDate { get; set; }
        public long? InvoiceCanceledById { get; set; }
        public long? InvoiceCostCenterId { get; set; }
        public long? InvoiceStorId { get; set; }
        public string? InvoiceNotes { get; set; }
        /// <summary>
        /// Arithmetic over these decimal? totals yields null whenever any operand is null. For
        /// example, 100 + null is null, so sums need ?? 0 on each nullable term.
        /// </summary>
        public decimal? InvoiceTotalAmount { get; set; }
        public decimal? InvoicePercentageDiscount { get; set; }
        public decimal? InvoiceCashDiscount { get; set; }
        public decimal? InvoiceTotalDiscount { get; set; }
        public decimal? InvoiceTotalTax { get; set; }
        public decimal? InvoiceGrossTotalAmount { get; set; }
        public string? InvoiceUserRefNo { get; set; }
        public long? InvoiceEntryType { get; set; }
        public long? InvoiceSalesOrderId { get; set; }
        public long? InvoiceSalesRepId { get; set; }
        public decimal? InvoiceAdditionals { get; set; }
        public long? InvoiceContactMesureId { get; set; }
        public DateTime? InvoiceDueDate { get; set; }
        /// <summary>
        /// These bool? flags cannot be used directly as if conditions. Comparing with == true
        /// treats null as false.
        /// </summary>
        public bool? InvoiceIsPos { get; set; }
        public bool? InvoiceIsClosed { get; set; }
        public bool? InvoiceIsFinish { get; set; }
        public int? InvoiceYearMonthDayDubai { get; set; }
        public long? InvoiceSerialNumber { get; set; }
        public int? InvoiceTypeDelivery { get; set; }
        public string? InvoiceTypeDeliveryName { get; set; }
        public DateTime? InvoiceDateDelivery { get; set; }
        public string? InvoiceDescriptionReady { get; set; }
        public long? InvoiceDriverId { get; set; }
        public int? InvoiceIsTax { get; set; }
        public decimal? InvoiceTotalTaxUpdate { get; set; }
        public DateTime? InvoiceDateUpdateTax { get; set; }
        public int? InvoiceTypeTax { get; set; }
        public DateTime? InvoiceusrRefDate { get; set; }
        public string? InvoiceCustomerName { get; set; }
        public string? InvoiceCustomerMobile { get; set; }
        public string? InvoiceProjectRef { get; set; }
        public string? InvoiceContactPerson { get; set; }
        public string? InvoiceCustomerRepresentati { get; set; }
        public string? InvoiceCustomerNbrTax { get; set; }
        public string? InvoiceCustomerAddress { get; set; }
        public bool? InvoiceIcjStock { get; set; }
        public bool? InvoiceOperationInvoice { get; set; }
        public DateTime? InvoiceDateFinish { get; set; }
        public int? InvoiceDeliveryDays { get; set; }
        /// <summary>
        /// Ten numbered string slots and four DateTime? slots follow, as separate properties rather
        /// than a collection.
        /// </summary>
        public string? Invoicecell1 { get; set; }
        public string? Invoicecell2 { get; set; }
        public string? Invoicecell3 { get; set; }
        public string? Invoicecell4 { get; set; }
        public string? Invoicecell5 { get; set; }
        public string? Invoicecell6 { get; set; }
        public string? Invoicecell7 { get; set; }
        public string? Invoicecell8 { get; set; }
        public string? Invoicecell9 { get; set; }
        public string? Invoicecell10 { get; set; }
        public DateTime? InvoicecellDat1 { get; set; }
        public DateTime? InvoicecellDat2 { get; set; }
        public DateTime? InvoicecellDat3 { get; set; }
        public DateTime? InvoicecellDat4 { get; set; }
        public int? InvoiceCountPrint { get; set; }
        public string? TypeTaxA { get; set; }
        public string? TypeTaxL { get; set; }
        /// <summary>
        /// QtyItemeMaster and ItemeMasterId are separate nullable values, and neither is checked
        /// against the other.
        /// </summary>
        public decimal? QtyItemeMaster { get; set; }
        /// <summary>
        /// CountPrint and InvoiceCountPrint are two independent int? properties.
        /// </summary>
        public int? CountPrint { get; set; }
        public string? BranchsCardNo { get; set; }
        public string? BranchsNameA { get; set; }
        public string? BranchsNameL { get; set; }
        public string? SalesRepCardNo { get; set; }
        public string? SalesRepNameA { get; set; }
        public string? SalesRepNameL { get; set; }
        public string? DriverRepCardNo { get; set; }
        public string? DriverRepNameA { get; set; }
        public string? DriverRepNameL { get; set; }
        public string? CustomerCardNo { get; set; }
        public string? CustomerNameA { get; set; }
        public string? CustomerNameL { get; set; }
        public string? CustomerNote { get; set; }
        public string? CustomerAddress { get; set; }
        public string? CustomerAccountNumber { get; set; }
        public string? CustomerTelephone1 { get; set; }
        public string? CustomerTelephone2 { get; set; }
        public string? CustomerEmail { get; set; }
        public string? Customerwebsite { get; set; }
        public decimal? CustomerCreditLimit { get; set; }
        public string? Serialinv2 { get; set; }
        public Guid? OperationTypeGuid { get; set; }
        public string? OperationTypeName { get; set; }
        public string? OperationTypeDescription { get; set; }
        public string? CurrencyCardNo { get; set; }
        public string? CurrencyNameA { get; set; }
        public string? CurrencyNameL { get; set; }
        /// <summary>
        /// The CostCentersMaster block is not tied to InvoiceCostCenterId by anything in this
        /// class.
        /// </summary>
        public long? CostCentersMasterid { get; set; }
        public DateTime? CostCentersMasterDateCreate { get; set; }
        public Guid? CostCentersMasterUserCreate { get; set; }
        public string? CostCentersMasterCardNo { get; set; }
        public Guid? CostCentersMasterGuidAccount { get; set; }
        public Guid? CostCentersMasterGroupGuid { get; set; }
        public Guid? CostCentersMasterGuid { get; set; }
        public string? CostCentersMasterNameA { get; set; }
        public string? CostCentersMasterNameL { get; set; }
        public string? CostCentersMasterNote { get; set; }
        public bool? CostCentersMasterIsDelete { get; set; }
        public DateTime? CostCentersMasterDateDelete { get; set; }
        public Guid? CostCentersMasterUserDelete { get; set; }
        public string? CostCentersMasterAddress { get; set; }
        public string? CostCentersMasterAccountNumber { get; set; }
        public string? CostCentersMasterTelephone1 { get; set; }
        public string? CostCentersMasterTelephone2 { get; set; }
        public string? CostCentersMasterEmail { get; set; }
        public string? CostCentersMasterwebsite { get; set; }
        public string? NameAusercreate { get; set; }
        /// <summary>
        /// ItemeMasterId has a different spelling from ViewInvoice's ItemMasterid. Copying by
        /// property name does not carry a value between them.
        /// </summary>
        public long? ItemeMasterId { get; set; }
        public long? TemplatemmanufId { get; set; }
        /// <summary>
        /// ShiftPos is a long? id. ViewInvoice holds shift values in its Shpos-prefixed properties
        /// instead, which this class lacks.
        /// </summary>
        public long? ShiftPos { get; set; }
        public long? RestaurantTableId { get; set; }
        public long? AccountToId { get; set; }
        /// <summary>
        /// ToBranchId and ToStorId are bare ids. Their spellings differ from ViewInvoice's
        /// ToStoreid and ToStoreBranchId, so name-based copying skips them.
        /// </summary>
        public long? ToBranchId { get; set; }
        public long? ToStorId { get; set; }
        public string? RequesttypeName { get; set; }
        public string? RestaurantTableNameA { get; set; }
        /// <summary>
        /// GetInvPaypos and GettotalInvPaypos are ordinary auto-properties despite the Get prefix.
        /// They compute nothing and return only what was assigned.
        /// </summary>
        public string? GetInvPaypos { get; set; }
        public decimal? GettotalInvPaypos { get; set; }
        /// <summary>
        /// RequesttypeId and RequesttypeName are stored separately, and nothing keeps the name in
        /// step with the id.
        /// </summary>
        public long? RequesttypeId { get; set; }
        /// <summary>
        /// InvoiceQtaId and InvoiceQtaSerial form an independent id and string pair, unrelated to
        /// InvoiceId and InvoiceSerial.
        /// </summary>
        public long? InvoiceQtaId { get; set; }
        public string? InvoiceQtaSerial { get; set; }
    }
}
