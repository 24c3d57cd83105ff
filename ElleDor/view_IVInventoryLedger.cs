/*
 * Carries one ledger row for an item in a stock. The row holds the inward and outward quantities,
 * the quantities before and after the movement, the reference that caused it, and audit users and
 * dates. It is a plain property bag with no logic, so no property is computed from another, and
 * whoever fills it supplies every value.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_IVInventoryLedger
    {
        public System.Guid InventoryLedgerId { get; set; }
        public System.Guid FK_InventoryItemId { get; set; }
        public System.Guid FK_StockId { get; set; }
        public Nullable<System.Guid> RefId { get; set; }
        public string RefNo { get; set; }
        public Nullable<System.Guid> RefDetailId { get; set; }
        /// <summary>
        /// Both movement quantities are nullable decimals. In C#, adding a null decimal? yields
        /// null, so sums over rows need an explicit default.
        /// </summary>
        public Nullable<decimal> InwardQuantity { get; set; }
        public Nullable<decimal> OutwardQuantity { get; set; }
        public string InventoryItemName { get; set; }
        public string StockName { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public string CreateUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        public string ModifyUser { get; set; }
        public string CreateFullName { get; set; }
        public string MofifyFullName { get; set; }
        /// <summary>
        /// Nothing here checks that AfterQuantity follows from BeforeQuantity and the inward or
        /// outward amount; each value is stored as given.
        /// </summary>
        public Nullable<decimal> BeforeQuantity { get; set; }
        public Nullable<decimal> AfterQuantity { get; set; }
        public string TransactionName { get; set; }
        public string UnitName { get; set; }
        public string ShortCode { get; set; }
        public Nullable<int> TransactionTypeId { get; set; }
        public string Note { get; set; }
        public Nullable<System.Guid> RefAssemblyId { get; set; }
        public string Direction { get; set; }
        /// <summary>
        /// The creation moment is held three ways: CreateDate as a DateTime, and this field and
        /// CreateTime as strings whose format this class does not fix.
        /// </summary>
        public string CreateDateOnly { get; set; }
        public string CreateTime { get; set; }
        public Nullable<System.DateTime> GroupDate { get; set; }
    }
}
