/*
 * Serializable approval step for a gate request, holding its own Guid, the request Guid, the
 * approver id, a step number, the decision, a note and an optional approval date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class QRGateRequestApproval
    {
        public System.Guid ApprovalId { get; set; }
        public System.Guid FK_QRGateRequest { get; set; }
        public string ApproverId { get; set; }
        public int StepNo { get; set; }
        public bool IsApprove { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// IsApprove reads false both when unset and when rejected, so this date is the field that
        /// shows whether a decision was recorded.
        /// </summary>
        public Nullable<System.DateTime> ApproveDate { get; set; }
    }
}
