/*
 * Serializable record of auto-properties with no logic.
 */
using System;
using ElleDor;

namespace ElleDor
{

    [Serializable]
    public class view_IVDGIssuePO
    {
        public System.Guid POLinkId { get; set; }
        public System.Guid FK_IssueId { get; set; }
        public long FK_GLProductionOrder { get; set; }
        /// <summary>
        /// Both planned quantities are nullable ints, independent of each other and of
        /// FK_GLProductionOrder, which is a required long.
        /// </summary>
        public Nullable<int> PlannedTargetQty { get; set; }
        public Nullable<int> PlannedDetailQty { get; set; }
        public string Note { get; set; }
        public Nullable<int> LineNumber { get; set; }
    }
}
