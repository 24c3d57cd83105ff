/*
 * Pairs a department string with one revision's Guid, number, type and optional applied date, plus
 * the order's Guid and SoPi.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class vw_PendingAckByDepartment
    {
        #region Model

        public string Department { get; set; }
        public Guid FK_Revision { get; set; }
        public int RevisionNumber { get; set; }
        public string RevisionType { get; set; }
        public DateTime? AppliedDate { get; set; }
        public Guid GLOrderId { get; set; }
        public string SoPi { get; set; }
        #endregion
    }
}
