/*
 * Carries one production-order link of an issue, keyed by FK_IssueId, with planned net weight and
 * quantity and the joined item code and name.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_IVNVLIssuePO
    {
        public System.Guid POLinkId { get; set; }
        public System.Guid FK_IssueId { get; set; }
        /// <summary>
        /// A required long here, while issue lines hold the same kind of key as a nullable long.
        /// </summary>
        public long FK_GLProductionOrder { get; set; }
        public Nullable<decimal> PlannedNetWeight { get; set; }
        public Nullable<int> PlannedQty { get; set; }
        public string Note { get; set; }
        public Nullable<int> LineNumber { get; set; }

        // Joined
        public string InventoryItemCode { get; set; }
        public string InventoryItemName { get; set; }
    }
}
