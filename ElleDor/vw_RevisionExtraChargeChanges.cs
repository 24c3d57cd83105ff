/*
 * Describes one extra-charge change in a revision as paired New and Old values, all nullable,
 * beside the revision and pending Guids and a PendingState string.
 */
using System;

namespace ElleDor
{
    [Serializable]

    public class vw_RevisionExtraChargeChanges
    {
        # region Model
        public Guid RevisionId { get; set; }
        public Guid PendingId { get; set; }
        public string PendingState { get; set; }
        /// <summary>
        /// OriginalId is nullable, so a pending row can exist with no original charge.
        /// </summary>
        public Guid? OriginalId { get; set; }

        public string NewChargeType { get; set; }
        public string OldChargeType { get; set; }
        public decimal? NewAmount { get; set; }
        public decimal? OldAmount { get; set; }
        public int? NewQuantity { get; set; }
        public int? OldQuantity { get; set; }
        public decimal? NewPrice { get; set; }
        public decimal? OldPrice { get; set; }
        #endregion
    }
}
