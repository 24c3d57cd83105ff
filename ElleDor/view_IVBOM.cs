/*
 * Serializable record of auto-properties with no behaviour. It stores codes, a base quantity, an
 * optional validity window, flags and a set of display names side by side. Nothing in the class
 * keeps those names in step with the Guid keys beside them.
 */
using System;
using ElleDor;

namespace ElleDor
{

    [Serializable]
    public class view_IVBOM
    {
        public System.Guid BOMId { get; set; }
        public string BOMCode { get; set; }
        public string BOMName { get; set; }
        public System.Guid FK_BOMGroupId { get; set; }
        public System.Guid FK_InventoryItem { get; set; }
        public decimal BaseQuantity { get; set; }
        public string UnitName { get; set; }
        public string Version { get; set; }
        /// <summary>
        /// Both ends are nullable and nothing here orders them, so an EffectiveDate later than
        /// ExpiredDate is not rejected.
        /// </summary>
        public Nullable<System.DateTime> EffectiveDate { get; set; }
        public Nullable<System.DateTime> ExpiredDate { get; set; }
        /// <summary>
        /// Plain bool that defaults to false; nothing here limits how many instances have it set.
        /// </summary>
        public bool IsDefault { get; set; }
        public string Note { get; set; }
        public bool Inactive { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        public int BOMType { get; set; }
        public string CreateFullName { get; set; }
        public string ModifyFullName { get; set; }
        public string Barcode { get; set; }
        public string InventoryItemCode { get; set; }
        public string InventoryItemName { get; set; }
        public string TenThuongGoi { get; set; }
        public Nullable<System.Guid> CategoryId { get; set; }
        public string CategoryCode { get; set; }
        public string CategoryName { get; set; }
        public string GroupName { get; set; }
        public string GroupDetailName { get; set; }
    }
}
