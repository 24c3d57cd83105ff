/*
 * Describes one sample-approval rule in serializable form: a Guid key, the string keys FK_User and
 * FK_Approver, an int ApprovalLevel with its LevelDescription text, an IsActive flag, and the
 * creation time and user. Display names for the sale and approver and the sale's branch and
 * company texts follow.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_CRSampleApprovalConfig
    {
        public Guid Id { get; set; }
        public string FK_User { get; set; }
        public string FK_Approver { get; set; }
        public int ApprovalLevel { get; set; }
        public bool IsActive { get; set; }
        public DateTime CreatedAt { get; set; }
        public string CreatedBy { get; set; }

        public string SaleFullName { get; set; }
        public string SaleNickName { get; set; }
        public string ApproverNickName { get; set; }
        public string CreateFullName { get; set; }

        public string LevelDescription { get; set; }

        public string SaleBranchName { get; set; }
        public string SaleCompanyName { get; set; }
    }
    
}
