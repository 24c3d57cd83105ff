/*
 * Describes one production order change in a revision as paired New and Old values, all nullable,
 * with revision and pending Guids and a PendingState string.
 */
using System;

namespace ElleDor
{
    [Serializable]

    public class vw_RevisionProductionOrderChanges
    {
        # region Model
        public Guid RevisionId { get; set; }
        public Guid PendingId { get; set; }
        public string PendingState { get; set; }
        /// <summary>
        /// OriginalOrderId is a nullable long, unlike the Guid keys above, and may be null.
        /// </summary>
        public long? OriginalOrderId { get; set; }

        public string NewProductName { get; set; }
        public string OldProductName { get; set; }

        public int? NewTargetQuantity { get; set; }
        public int? OldTargetQuantity { get; set; }

        public decimal? NewPriceNT { get; set; }
        public decimal? OldPriceNT { get; set; }

        /// <summary>
        /// Total prices are held as fields of their own; nothing here computes them from price and
        /// quantity.
        /// </summary>
        public decimal? NewTotalPriceNT { get; set; }
        public decimal? OldTotalPriceNT { get; set; }
        public int? NewDetailQuantity { get; set; }
        public int? OldDetailQuantity { get; set; }
        #endregion
    }
}
