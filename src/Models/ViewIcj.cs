/*
 * Flattens one wide row into a single object. Invoice-prefixed header fields come first, then
 * prefixed blocks for a store, an item, its category and batch, a tax type, a master item, a
 * second store, branch and people names, a customer, an operation type, a currency, a cost center,
 * and last an Icj block with its own store. The class only stores values: no property is derived
 * from another, and nothing checks that an id in one block matches another block. Only InvoiceId,
 * InvoiceBranchId, InvoiceIsDelete and six Icj members are non-nullable, so any other property,
 * and any whole block, may be null.
 */
namespace LanleLor.Models;

public class ViewIcj
{
    /// <summary>
    /// Non-nullable along with InvoiceBranchId, so every instance has values for both, even if only
    /// the type default.
    /// </summary>
    public long InvoiceId { get; set; }

    /// <summary>
    /// This Guid is nullable while InvoiceId is not, so code that keys on it must handle null.
    /// </summary>
    public Guid? Invoiceguid { get; set; }

    public long InvoiceBranchId { get; set; }

    public long? InvoiceCurrencyId { get; set; }

    public decimal? InvoiceRatio { get; set; }

    public long? InvoiceContactId { get; set; }

    public DateTime? InvoiceOperationDate { get; set; }

    public string? InvoiceSerial { get; set; }

    /// <summary>
    /// A byte, so it holds 0 to 255; the meaning of each value is not defined in this class.
    /// </summary>
    public byte? InvoiceDocStatusId { get; set; }

    /// <summary>
    /// An int, not a bool like every other IsDelete property here, so it cannot be tested as a flag
    /// directly; callers compare it with a number, and any value is accepted.
    /// </summary>
    public int InvoiceIsDelete { get; set; }

    /// <summary>
    /// A three-state bool?: InvoiceIsHide == false does not match null, and the same holds for the
    /// other bool? flags in this class.
    /// </summary>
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
    /// The total, discount, tax and gross amounts are set independently; nothing here recomputes
    /// one from the others, so they agree only if whoever fills the object makes them agree.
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

    /// <summary>
    /// An int? rather than a bool?, so it may carry any integer or null; this class sets no allowed
    /// range.
    /// </summary>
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
    /// Ten string slots and four date slots follow, with no meaning fixed in this class; their use
    /// is set by the code that reads and writes them.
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

    /// <summary>
    /// Separate from CountPrint further down, so updating one leaves the other unchanged.
    /// </summary>
    public int? InvoiceCountPrint { get; set; }

    /// <summary>
    /// Store block, with the same members as the ToStore and StorIcj blocks; nothing ties Storeid
    /// to InvoiceStorId or IcjstoreId.
    /// </summary>
    public long? Storeid { get; set; }

    public DateTime? StoreDateCreate { get; set; }

    public Guid? StoreUserCreate { get; set; }

    public Guid? Storeguid { get; set; }

    public string? StoreCardNo { get; set; }

    public string? StoreNameA { get; set; }

    public string? StoreNameL { get; set; }

    public string? StoreNote { get; set; }

    public bool? StoreIsDelete { get; set; }

    public DateTime? StoreDateDelete { get; set; }

    public Guid? StoreUserDelete { get; set; }

    public long? StoreBranchId { get; set; }

    public long? Itemid { get; set; }

    public DateTime? ItemDateCreate { get; set; }

    public Guid? ItemUserCreate { get; set; }

    /// <summary>
    /// Typed long? despite its name, while the category block's group fields are Guid?, so the two
    /// cannot be compared without a conversion.
    /// </summary>
    public long? ItemGroupGuid { get; set; }

    public Guid? Itemguid { get; set; }

    public string? ItemCardNo { get; set; }

    public string? ItemNameA { get; set; }

    public string? ItemNameL { get; set; }

    public string? ItemNote { get; set; }

    public bool? ItemIsDelete { get; set; }

    public DateTime? ItemDateDelete { get; set; }

    public Guid? ItemUserDelete { get; set; }

    public decimal? ItemTax { get; set; }

    public decimal? ItemMaxQty { get; set; }

    public decimal? ItemMiniQty { get; set; }

    public long? ItemTypeItem { get; set; }

    public long? ItemAccountCostId { get; set; }

    public long? ItemAccountInvId { get; set; }

    public bool? ItemIsHide { get; set; }

    public string? ItemPic { get; set; }

    /// <summary>
    /// Category block, entirely nullable, with Guid? group and user fields, unlike the long? group
    /// field of the Item block.
    /// </summary>
    public long? ItemsCategoriesid { get; set; }

    public DateTime? ItemsCategoriesDateCreate { get; set; }

    public Guid? ItemsCategoriesUserCreate { get; set; }

    public Guid? ItemsCategoriesguid { get; set; }

    public Guid? ItemsCategoriesGroupGuid { get; set; }

    public string? ItemsCategoriesCardNo { get; set; }

    public string? ItemsCategoriesNameA { get; set; }

    public string? ItemsCategoriesNameL { get; set; }

    public string? ItemsCategoriesNote { get; set; }

    public bool? ItemsCategoriesIsDelete { get; set; }

    public DateTime? ItemsCategoriesDateDelete { get; set; }

    public Guid? ItemsCategoriesUserDelete { get; set; }

    /// <summary>
    /// ItemsBatchesItemId is held apart from Itemid and IcjitemId, and the class does not check
    /// that they agree.
    /// </summary>
    public long? ItemsBatchesId { get; set; }

    public long? ItemsBatchesItemId { get; set; }

    public string? ItemsBatchesBatchName { get; set; }

    public DateTime? ItemsBatchesProductionDate { get; set; }

    public DateTime? ItemsBatchesExpirationDate { get; set; }

    public DateTime? ItemsBatchesDateCreate { get; set; }

    public Guid? ItemsBatchesUserCreate { get; set; }

    public Guid? ItemsBatchesguid { get; set; }

    public bool? ItemsBatchesIsDelete { get; set; }

    public DateTime? ItemsBatchesDateDelete { get; set; }

    public Guid? ItemsBatchesUserDelete { get; set; }

    public string? TypeTaxA { get; set; }

    public string? TypeTaxL { get; set; }

    /// <summary>
    /// Mirrors the Item block member for member, including a long? group field, and ends with
    /// QtyItemeMaster, which has no counterpart there.
    /// </summary>
    public long? ItemMasterid { get; set; }

    public DateTime? ItemMasterDateCreate { get; set; }

    public Guid? ItemMasterUserCreate { get; set; }

    public long? ItemMasterGroupGuid { get; set; }

    public Guid? ItemMasterguid { get; set; }

    public string? ItemMasterCardNo { get; set; }

    public string? ItemMasterNameA { get; set; }

    public string? ItemMasterNameL { get; set; }

    public string? ItemMasterNote { get; set; }

    public bool? ItemMasterIsDelete { get; set; }

    public DateTime? ItemMasterDateDelete { get; set; }

    public Guid? ItemMasterUserDelete { get; set; }

    public decimal? ItemMasterTax { get; set; }

    public decimal? ItemMasterMaxQty { get; set; }

    public decimal? ItemMasterMiniQty { get; set; }

    public long? ItemMasterTypeItem { get; set; }

    public long? ItemMasterAccountCostId { get; set; }

    public long? ItemMasterAccountInvId { get; set; }

    public bool? ItemMasterIsHide { get; set; }

    public string? ItemMasterPic { get; set; }

    public decimal? QtyItemeMaster { get; set; }

    /// <summary>
    /// A second store block with the same members as the Store block, so one instance can hold two
    /// stores, each optional.
    /// </summary>
    public long? ToStoreid { get; set; }

    public DateTime? ToStoreDateCreate { get; set; }

    public Guid? ToStoreUserCreate { get; set; }

    public Guid? ToStoreguid { get; set; }

    public string? ToStoreCardNo { get; set; }

    public string? ToStoreNameA { get; set; }

    public string? ToStoreNameL { get; set; }

    public string? ToStoreNote { get; set; }

    public bool? ToStoreIsDelete { get; set; }

    public DateTime? ToStoreDateDelete { get; set; }

    public Guid? ToStoreUserDelete { get; set; }

    public long? ToStoreBranchId { get; set; }

    public int? CountPrint { get; set; }

    /// <summary>
    /// Each of the branch, sales rep, driver and destination branch blocks holds only a card number
    /// and two names, with no id of its own.
    /// </summary>
    public string? BranchsCardNo { get; set; }

    public string? BranchsNameA { get; set; }

    public string? BranchsNameL { get; set; }

    public string? SalesRepCardNo { get; set; }

    public string? SalesRepNameA { get; set; }

    public string? SalesRepNameL { get; set; }

    public long? CollUnitid { get; set; }

    public string? CollUnit { get; set; }

    public string? DriverRepCardNo { get; set; }

    public string? DriverRepNameA { get; set; }

    public string? DriverRepNameL { get; set; }

    public string? ToBranchsCardNo { get; set; }

    public string? ToBranchsNameA { get; set; }

    public string? ToBranchsNameL { get; set; }

    /// <summary>
    /// The customer block sits alongside invoice-level customer fields such as InvoiceCustomerName
    /// and InvoiceCustomerAddress; the two sets are independent properties and may differ.
    /// </summary>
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

    /// <summary>
    /// Null and zero are distinct here, as with CreditLimit in ViewCustomerCard.
    /// </summary>
    public decimal? CustomerCreditLimit { get; set; }

    /// <summary>
    /// A third serial value next to InvoiceSerial and InvoiceSerialNumber; the three are stored
    /// independently, with different types.
    /// </summary>
    public string? Serialinv2 { get; set; }

    public Guid? OperationTypeGuid { get; set; }

    public string? OperationTypeName { get; set; }

    public string? OperationTypeDescription { get; set; }

    public string? CurrencyCardNo { get; set; }

    public string? CurrencyNameA { get; set; }

    public string? CurrencyNameL { get; set; }

    /// <summary>
    /// Cost-center block with the card members of ViewCostCenterCard minus the group code and name.
    /// Here every member is nullable, including the id, Guid and names that are non-nullable there.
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

    /// <summary>
    /// Icj block: Icjid, both dates, IcjqtyAtWork, IcjitemId and IcjuomId are non-nullable, so
    /// every instance has a value for them, at least the type default.
    /// </summary>
    public long Icjid { get; set; }

    /// <summary>
    /// Both dates are non-nullable DateTime, so an unset instance holds DateTime.MinValue; a null
    /// test cannot detect that the date is absent.
    /// </summary>
    public DateTime IcjtransDate { get; set; }

    public DateTime IcjoperationDate { get; set; }

    /// <summary>
    /// The in and out quantities are nullable while IcjqtyAtWork is not, and nothing here computes
    /// one of the three from the others.
    /// </summary>
    public decimal? IcjquantityIn { get; set; }

    public decimal? IcjquantityOut { get; set; }

    public decimal IcjqtyAtWork { get; set; }

    public long? IcjparentId { get; set; }

    public long IcjitemId { get; set; }

    public long IcjuomId { get; set; }

    public decimal? IcjtotalCost { get; set; }

    public long? IcjbatchId { get; set; }

    public long? IcjstoreId { get; set; }

    public long? IcjbranchId { get; set; }

    /// <summary>
    /// An int?, while InvoiceEntryType is a long?; C# widens the int implicitly when the two are
    /// compared.
    /// </summary>
    public int? IcjentryType { get; set; }

    public long? IcjdocumentId { get; set; }

    public long? IcjdocumentDetailsId { get; set; }

    public bool? IcjisActive { get; set; }

    public long? IcjitemDescribedId { get; set; }

    /// <summary>
    /// Third store block, with the same members as Store and ToStore; its id is a separate property
    /// from IcjstoreId, and the class does not keep them equal.
    /// </summary>
    public long? StorIcjid { get; set; }

    public DateTime? StorIcjDateCreate { get; set; }

    public Guid? StorIcjUserCreate { get; set; }

    public Guid? StorIcjguid { get; set; }

    public string? StorIcjCardNo { get; set; }

    public string? StorIcjNameA { get; set; }

    public string? StorIcjNameL { get; set; }

    public string? StorIcjNote { get; set; }

    public bool? StorIcjIsDelete { get; set; }

    public DateTime? StorIcjDateDelete { get; set; }

    public Guid? StorIcjUserDelete { get; set; }

    /// <summary>
    /// Nullable like StoreBranchId and ToStoreBranchId; none of them is tied to IcjbranchId or
    /// InvoiceBranchId by this class.
    /// </summary>
    public long? StorIcjBranchId { get; set; }
}
