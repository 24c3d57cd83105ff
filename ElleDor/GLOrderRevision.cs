/*
 * Plain serializable record of one order revision: its number, type, status and reason, an
 * optional parent revision, two approval stages that each keep a user, date, status and note, and
 * the apply details; it has no logic and checks no order among these steps.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Revision of an order, with its manager and director approvals.
    /// </summary>
    [Serializable]
    public class GLOrderRevision
    {
        public System.Guid Id { get; set; }
        public System.Guid FK_GLOrder { get; set; }
        public int RevisionNumber { get; set; }
        public string RevisionType { get; set; }
        public string Status { get; set; }
        public string Reason { get; set; }
        /// <summary>
        /// Nullable, so a revision may have no parent.
        /// </summary>
        public Nullable<System.Guid> FK_ParentRevision { get; set; }
        public string CreatedBy { get; set; }
        public System.DateTime CreatedDate { get; set; }
        /// <summary>
        /// Nullable, so null stands for a revision with no submit date recorded.
        /// </summary>
        public Nullable<System.DateTime> SubmittedDate { get; set; }
        public string ManagerUser { get; set; }
        public Nullable<System.DateTime> ManagerDate { get; set; }
        public string ManagerStatus { get; set; }
        public string ManagerNote { get; set; }
        public string DirectorUser { get; set; }
        public Nullable<System.DateTime> DirectorDate { get; set; }
        public string DirectorStatus { get; set; }
        public string DirectorNote { get; set; }
        public Nullable<System.DateTime> AppliedDate { get; set; }
        /// <summary>
        /// Kept apart from AppliedDate; nothing here keeps the two in step.
        /// </summary>
        public bool IsApplied { get; set; }
        /// <summary>
        /// Stored as a raw string; this class never parses it.
        /// </summary>
        public string SnapshotBeforeJson { get; set; }
        public string SummaryChange { get; set; }
        public string SummaryChangeNoPrice { get; set; }
        public string SignedPdfPath { get; set; }
        /// <summary>
        /// Nullable decimal, the same type as GLOrderProcessStatus.ProcessStatusId.
        /// </summary>
        public Nullable<decimal> OriginalProcessStatus { get; set; }
    }
}
