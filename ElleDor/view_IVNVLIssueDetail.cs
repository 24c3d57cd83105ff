/*
 * Carries one line of an issue, keyed to its header by FK_IssueId. The line holds the item, lot,
 * expiry, quantity and price, an optional production order, and the fields that tie it to a
 * production-order link.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_IVNVLIssueDetail
    {
        public System.Guid DetailId { get; set; }
        public System.Guid FK_IssueId { get; set; }
        public System.Guid FK_InventoryItem { get; set; }
        public string LotNo { get; set; }
        public Nullable<System.DateTime> ExpiryDate { get; set; }
        public decimal Quantity { get; set; }
        public string UnitName { get; set; }
        public Nullable<decimal> Price { get; set; }
        public Nullable<decimal> TotalPrice { get; set; }
        /// <summary>
        /// A nullable long, unlike the Guid keys around it, so a line may name no production order.
        /// </summary>
        public Nullable<long> FK_GLProductionOrder { get; set; }
        public Nullable<System.Guid> FK_TransactionOutDetailId { get; set; }
        public string Note { get; set; }
        public Nullable<int> LineNumber { get; set; }

        // PO-level fields
        public System.Guid FK_POLinkId { get; set; }
        /// <summary>
        /// Source is a plain int whose values are not defined in this class.
        /// </summary>
        public int Source { get; set; }
        public Nullable<decimal> BomQty { get; set; }

        // Joined
        public string InventoryItemName { get; set; }
        public string InventoryItemCode { get; set; }
        /// <summary>
        /// Holds a unit name separate from UnitName above; the two are not kept equal here.
        /// </summary>
        public string InvetoryUnitName { get; set; }
    }
}
