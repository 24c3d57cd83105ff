/*
 * Combines an order's Guid Id, SoPi, order date and process status with details of its latest
 * revision and its pending revision.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class vw_GLOrderWithRevisionInfo
    {
        #region Model

        public Guid Id { get; set; }
        public string SoPi { get; set; }
        public DateTime NgayOrder { get; set; }
        /// <summary>
        /// FK_ProcessStatusId is a nullable decimal, not an int.
        /// </summary>
        public decimal? FK_ProcessStatusId { get; set; }

        // Revision fields — null khi order chưa có revision nào
        public bool HasPendingRevision { get; set; }
        public int? LastRevisionNumber { get; set; }
        public DateTime? LastRevisionDate { get; set; }
        public string LastRevisionType { get; set; }
        /// <summary>
        /// The pending revision fields are all nullable and each is set on its own; none is derived
        /// from HasPendingRevision.
        /// </summary>
        public Guid? PendingRevisionId { get; set; }
        public int? PendingRevisionNumber { get; set; }
        public string PendingRevisionStatus { get; set; }
        public string PendingRevisionType { get; set; }
        public string PendingRevisionCreatedBy { get; set; }
        public DateTime? PendingRevisionCreatedDate { get; set; }
        public DateTime? PendingRevisionSubmittedDate { get; set; }
        #endregion
    }
}
