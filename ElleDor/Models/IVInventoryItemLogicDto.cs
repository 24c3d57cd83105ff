/*
 * Carries an inventory item for create or update requests and reuses view_IVInventoryItem for
 * output. The input holds identity, codes, category, unit, group and supplier keys, pricing, tax,
 * stock-level, lot and expiry flags. It also holds optional links to a base item and a group item.
 * Required attributes guard the code and name strings and the category, unit and group keys.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    #region IVInventoryItem
    public class IVInventoryItemLogicInputDto
    {
        /// <summary>
        /// Id is not marked Required, so a request that omits it leaves it at Guid.Empty.
        /// </summary>
        public Guid Id { get; set; }
        public string Barcode { get; set; }
        [Required(ErrorMessage="InventoryItemCode Not Empty")]
        public string InventoryItemCode { get; set; }
        [Required(ErrorMessage="InventoryItemName Not Empty")]
        public string InventoryItemName { get; set; }
        public string TenThuongGoi { get; set; }
        [Required(ErrorMessage="FK_InventoryItemCategory Not Empty")]
        public Guid FK_InventoryItemCategory { get; set; }
        [Required(ErrorMessage="FK_Unit Not Empty")]
        public Guid FK_Unit { get; set; }
        [Required(ErrorMessage="FK_InventoryItemGroup Not Empty")]
        public Guid FK_InventoryItemGroup { get; set; }
        /// <summary>
        /// This attribute guards FK_InventoryItemGroupDetail, the property below it; because a Guid
        /// is never null, it passes even at Guid.Empty.
        /// </summary>
        [Required(ErrorMessage="CreateUser Not Empty")]
        public Guid FK_InventoryItemGroupDetail { get; set; }
        public string CreateUser { get; set; }
        public string ModifyUser { get; set; }
        public string Description { get; set; }
        public decimal PackQuantity { get; set; }
        public Guid PackSpecification { get; set; }
        public decimal ReorderLevel { get; set; }
        public decimal MinimumOrderQuantity { get; set; }
        public decimal CostPrice { get; set; }
        public decimal SellingPrice { get; set; }
        public string Currency { get; set; }
        public int TaxRate { get; set; }
        public string ManufacturerName { get; set; }
        public int ProductCountry { get; set; }
        public int ExpireReminderDays { get; set; }
        public decimal Weight { get; set; }
        public string Dimension { get; set; }
        public string ImageUrl { get; set; }
        public int FK_CRProductCategory { get; set; }
        public int WarningQuantity { get; set; }
        public Guid FK_IVInventorySupplier { get; set; }
        public int ItemType { get; set; }
        public int AssetType { get; set; }
        /// <summary>
        /// These plain bools default to false when omitted.
        /// </summary>
        public bool IsLot { get; set; }
        public bool IsExpiredDate { get; set; }
        public bool IsBaseItem { get; set; }
        /// <summary>
        /// This key is nullable, unlike the Guid keys above, so an absent link stays null instead
        /// of becoming Guid.Empty.
        /// </summary>
        public Guid? RefBaseItem { get; set; }
        public string CurrentCode { get; set; }
        public Guid? RefGroupItem { get; set; }
    }
    public class IVInventoryItemLogicOutputDto : view_IVInventoryItem
    {
        public IVInventoryItemLogicOutputDto()
        {
        }
    }
    #endregion
}
