/*
 * Serializable record of auto-properties with no logic; AllocatedQty is its only required
 * quantity, and both the order and the requirement references are optional.
 */
using ElleDor;
using System;

namespace ElleDor
{
    [Serializable]
    public class view_IVFutureInventoryAllocation
    {
        public System.Guid AllocationId { get; set; }
        public System.Guid FK_FutureInventoryId { get; set; }
        public System.Guid FK_InventoryItem { get; set; }
        public string InventoryItemCode { get; set; }
        public string InventoryItemName { get; set; }
        /// <summary>
        /// FK_GLOrder and FK_RequirementId are independent nullable Guids, so an instance may
        /// reference either, both or neither; GLOrderCode is not tied to FK_GLOrder here.
        /// </summary>
        public Nullable<System.Guid> FK_GLOrder { get; set; }
        public string GLOrderCode { get; set; }
        public Nullable<System.Guid> FK_RequirementId { get; set; }
        public decimal AllocatedQty { get; set; }
        public string Note { get; set; }
        public string CreateUser { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public string CreateFullName { get; set; }
    }
}
