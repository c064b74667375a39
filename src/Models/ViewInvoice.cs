/*
 * Holds one flat record of public get/set properties that puts invoice header values beside
 * InvoiceDetails values and the matching store, item, category, batch, second item, second store,
 * branch, cost center, representative, customer, currency, shift and table values, each group
 * under its own name prefix. The class has no constructor, methods or checks. Callers can set and
 * read properties in any order, and nothing keeps related values in step. Four properties are not
 * nullable: InvoiceId, InvoiceBranchId, InvoiceIsDelete and InvoiceDetailsId. They start at 0 on a
 * new instance, while every other property starts at null.
 */
using System;

namespace LanleLor.Models
{
    /// <summary>
    /// Every property from InvoiceId through CostCentersMasterwebsite that ViewInvoiceMaster
    /// declares also appears here with the same name and type. Values can be copied between the two
    /// classes by name without conversion for that shared set.
    /// </summary>
    public class ViewInvoice
    {
        /// <summary>
        /// InvoiceId is a plain long. An instance whose id was never assigned reads 0 rather than
        /// null, so 0 is the only sign of a missing id.
        /// </summary>
        public long InvoiceId { get; set; }
        public Guid? Invoiceguid { get; set; }
        /// <summary>
        /// InvoiceBranchId is a non-nullable long that defaults to 0. It is stored apart from
        /// StoreBranchId and ToStoreBranchId, and nothing here makes them agree.
        /// </summary>
        public long InvoiceBranchId { get; set; }
        public long? InvoiceCurrencyId { get; set; }
        public decimal? InvoiceRatio { get; set; }
        public long? InvoiceContactId { get; set; }
        public DateTime? InvoiceOperationDate { get; set; }
        public string? InvoiceSerial { get; set; }
        /// <summary>
        /// byte? holds 0 to 255 or null. Assigning an int needs an explicit cast: in an unchecked
        /// context, (byte)256 wraps to 0, and in a checked context it throws OverflowException.
        /// </summary>
        public byte? InvoiceDocStatusId { get; set; }
        /// <summary>
        /// InvoiceIsDelete is an int that defaults to 0, unlike the bool? flags around it. Tests on
        /// it compare numbers, for example != 0, and it can never be null.
        /// </summary>
        public int InvoiceIsDelete { get; set; }
        /// <summary>
        /// bool? has three states: true, false and null. Writing if (row.InvoiceIsHide) does not
        /// compile. Writing row.InvoiceIsHide == true treats null the same as false.
        /// </summary>
        public bool? InvoiceIsHide { get; set; }
        public DateTime? InvoiceCreateDate { get; set; }
        /// <summary>
        /// The creator, approver and canceller references here are long?. The Store, Item, category
        /// and batch groups hold their user references as Guid? instead, so the two kinds cannot be
        /// assigned to each other.
        /// </summary>
        public long? InvoiceCreatedById { get; set; }
        public DateTime? InvoiceApproveDate { get; set; }
        public long? InvoiceApprovedById { get; set; }
        public DateTime? InvoiceCancelDate { get; set; }
        public long? InvoiceCanceledById { get; set; }
        public long? InvoiceCostCenterId { get; set; }
        public long? InvoiceStorId { get; set; }
        public string? InvoiceNotes { get; set; }
        /// <summary>
        /// The amount fields are decimal?, and C# arithmetic on them is lifted. For example, an
        /// InvoiceTotalAmount of 100 minus an InvoiceTotalDiscount of null gives null, not 100,
        /// unless each operand is coalesced with ?? 0.
        /// </summary>
        public decimal? InvoiceTotalAmount { get; set; }
        public decimal? InvoicePercentageDiscount { get; set; }
        public decimal? InvoiceCashDiscount { get; set; }
        public decimal? InvoiceTotalDiscount { get; set; }
        public decimal? InvoiceTotalTax { get; set; }
        /// <summary>
        /// InvoiceGrossTotalAmount is stored, not derived. Nothing in this class recomputes it when
        /// the amount, discount or tax properties change.
        /// </summary>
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
        /// InvoiceIsTax is int?, while the neighbouring InvoiceIsPos, InvoiceIsClosed and
        /// InvoiceIsFinish are bool?. Tests on InvoiceIsTax compare numbers and must allow for
        /// null.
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
        /// Invoicecell1 to Invoicecell10 are separate string slots, not a collection. Looping over
        /// them needs each property named in turn, and adding an eleventh slot means adding a
        /// property.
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
        /// <summary>
        /// InvoicecellDat1 to InvoicecellDat4 are four separate DateTime? slots. A DateTime carries
        /// a Kind but no offset, so values set from different time zones are not told apart here.
        /// </summary>
        public DateTime? InvoicecellDat1 { get; set; }
        public DateTime? InvoicecellDat2 { get; set; }
        public DateTime? InvoicecellDat3 { get; set; }
        public DateTime? InvoicecellDat4 { get; set; }
        /// <summary>
        /// InvoiceCountPrint and CountPrint further down are both int? and fully independent.
        /// Setting one leaves the other unchanged.
        /// </summary>
        public int? InvoiceCountPrint { get; set; }
        /// <summary>
        /// InvoiceDetailsId begins the InvoiceDetails block and is a non-nullable long that
        /// defaults to 0. Every other InvoiceDetails property is nullable.
        /// </summary>
        public long InvoiceDetailsId { get; set; }
        /// <summary>
        /// InvoiceDetailsMasterId is held apart from InvoiceId, and nothing here checks that the
        /// two match.
        /// </summary>
        public long? InvoiceDetailsMasterId { get; set; }
        /// <summary>
        /// Three store ids sit on one instance: InvoiceStorId, InvoiceDetailsStoreId and Storeid.
        /// They are not linked, and each keeps whatever value was assigned to it.
        /// </summary>
        public long? InvoiceDetailsStoreId { get; set; }
        public long? InvoiceDetailsItemId { get; set; }
        /// <summary>
        /// Unit cost and quantity are stored separately from InvoiceDetailsCollTotal. A cost of 2.5
        /// and a quantity of 4 give a total of 10 only if a caller computes and assigns it. A null
        /// in either operand makes the product null.
        /// </summary>
        public decimal? InvoiceDetailsUnitCost { get; set; }
        public decimal? InvoiceDetailsQuantity { get; set; }
        public long? InvoiceDetailsUomId { get; set; }
        public long? InvoiceDetailsBatchId { get; set; }
        public int? InvoiceDetailsTaxId { get; set; }
        public decimal? InvoiceDetailsPercentageDiscount { get; set; }
        public decimal? InvoiceDetailsCashDiscount { get; set; }
        public decimal? InvoiceDetailsTotalTax { get; set; }
        public string? InvoiceDetailsNotes { get; set; }
        public decimal? InvoiceDetailsQtyInNumber { get; set; }
        public string? InvoiceDetailsCapacity { get; set; }
        public string? InvoiceDetailsItemDescription { get; set; }
        public string? InvoiceDetailsIdcodeOperation { get; set; }
        public string? InvoiceDetailsPolicy { get; set; }
        public DateTime? InvoiceDetailsInvoiceDate { get; set; }
        public string? InvoiceDetailsCapacities { get; set; }
        public bool? InvoiceDetailsIsGift { get; set; }
        public decimal? InvoiceDetailsUnitCostInit { get; set; }
        public decimal? InvoiceDetailsParcentTax { get; set; }
        public long? InvoiceDetailsCostCenterId { get; set; }
        public decimal? InvoiceDetailsextra { get; set; }
        public DateTime? InvoiceDetailsExpireDateP { get; set; }
        public DateTime? InvoiceDetailsGuaranteeEnd { get; set; }
        public decimal? InvoiceDetailsClength { get; set; }
        public decimal? InvoiceDetailsCdisplay { get; set; }
        public decimal? InvoiceDetailsCsize { get; set; }
        public decimal? InvoiceDetailsCnumber { get; set; }
        public decimal? InvoiceDetailsCweight { get; set; }
        public string? InvoiceDetailsCserialNumber { get; set; }
        /// <summary>
        /// The Store block starts here. ToStoreid onwards repeats this block's names and types
        /// under the ToStore prefix, so an instance can carry two store records at once.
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
        /// <summary>
        /// The Item block starts here. ItemMasterid onwards repeats each of its names and types
        /// under the ItemMaster prefix, as a second, independent set of item values.
        /// </summary>
        public long? Itemid { get; set; }
        public DateTime? ItemDateCreate { get; set; }
        public Guid? ItemUserCreate { get; set; }
        /// <summary>
        /// ItemGroupGuid is a long? despite its name, while ItemsCategoriesGroupGuid is a Guid?. A
        /// value cannot move between them without a conversion.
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
        /// The category block keeps its own id and group values. Nothing ties ItemsCategoriesid to
        /// any Item property.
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
        /// ItemsBatchesItemId, Itemid and InvoiceDetailsItemId are three separate values. Likewise,
        /// ItemsBatchesId and InvoiceDetailsBatchId are not kept equal by this class.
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
        /// The ItemMaster block mirrors the Item block property for property, including
        /// ItemMasterGroupGuid being a long?.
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
        /// The ToStore block mirrors the Store block and has its own ToStoreBranchId, separate from
        /// StoreBranchId and InvoiceBranchId.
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
        /// <summary>
        /// CountPrint is a separate int? from InvoiceCountPrint above.
        /// </summary>
        public int? CountPrint { get; set; }
        public string? BranchsCardNo { get; set; }
        public string? BranchsNameA { get; set; }
        public string? BranchsNameL { get; set; }
        /// <summary>
        /// CostCenters card and name strings stand apart from InvoiceCostCenterId,
        /// InvoiceDetailsCostCenterId and the CostCentersMaster block.
        /// </summary>
        public string? CostCentersCardNo { get; set; }
        public string? CostCentersNameA { get; set; }
        public string? CostCentersNameL { get; set; }
        public string? SalesRepCardNo { get; set; }
        public string? SalesRepNameA { get; set; }
        public string? SalesRepNameL { get; set; }
        /// <summary>
        /// CollUnitid and CollUnit are a stored id and string. Neither is derived from
        /// InvoiceDetailsUomId.
        /// </summary>
        public long? CollUnitid { get; set; }
        public string? CollUnit { get; set; }
        public string? DriverRepCardNo { get; set; }
        public string? DriverRepNameA { get; set; }
        public string? DriverRepNameL { get; set; }
        public string? ToBranchsCardNo { get; set; }
        public string? ToBranchsNameA { get; set; }
        public string? ToBranchsNameL { get; set; }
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
        /// CustomerCreditLimit is a stored decimal?. Nothing here compares it with any invoice
        /// total.
        /// </summary>
        public decimal? CustomerCreditLimit { get; set; }
        /// <summary>
        /// Serialinv2, InvoiceSerial, InvoiceSerialNumber and Invoice2Serial are four unrelated
        /// properties of different spellings and types.
        /// </summary>
        public string? Serialinv2 { get; set; }
        public Guid? OperationTypeGuid { get; set; }
        public string? OperationTypeName { get; set; }
        public string? OperationTypeDescription { get; set; }
        /// <summary>
        /// InvoiceDetailsCollTotal and InvoiceDetailsCollTotalAndVat are stored independently. The
        /// second is not worked out from the first plus InvoiceDetailsTotalTax.
        /// </summary>
        public decimal? InvoiceDetailsCollTotal { get; set; }
        public decimal? InvoiceDetailsCollTotalAndVat { get; set; }
        public string? CurrencyCardNo { get; set; }
        public string? CurrencyNameA { get; set; }
        public string? CurrencyNameL { get; set; }
        /// <summary>
        /// The CostCentersMaster block carries its own id, Guid fields and contact strings, with no
        /// link to InvoiceCostCenterId.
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
        public decimal? DiscIperstem { get; set; }
        public decimal? AddIperstem { get; set; }
        public decimal? Qtydamage { get; set; }
        /// <summary>
        /// The Shpos block holds stored values only. ShposIsClose is bool? and is not derived from
        /// whether ShposDateClose is set.
        /// </summary>
        public string? ShposNameA { get; set; }
        public string? ShposNameL { get; set; }
        public decimal? ShposBeginBalance { get; set; }
        public string? ShposCardNo { get; set; }
        public DateTime? ShposDateCreate { get; set; }
        public DateTime? ShposDateClose { get; set; }
        public bool? ShposIsClose { get; set; }
        public string? UsercreateshiftposNameA { get; set; }
        public string? UsercloseshiftposNameA { get; set; }
        public string? RequesttypeName { get; set; }
        public string? RestaurantTableNameA { get; set; }
        /// <summary>
        /// Invoice2Serial differs from Serialinv2 only in spelling, and both are separate string?
        /// properties.
        /// </summary>
        public string? Invoice2Serial { get; set; }
        /// <summary>
        /// ItemBarcode is a lone string? that sits outside the Item block's prefix.
        /// </summary>
        public string? ItemBarcode { get; set; }
    }
}
