/*
 * Carries the same user, approver, active flag and display texts as view_CRSampleApprovalConfig,
 * but without its Id, ApprovalLevel, LevelDescription or creation fields. IsActive reads false
 * when unset.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_CRSampleApprovalConfigQuery
    {
        
        public string FK_User { get; set; }
        public string FK_Approver { get; set; }
        public bool IsActive { get; set; }

        public string SaleFullName { get; set; }
        public string SaleNickName { get; set; }
        public string ApproverNickName { get; set; }
        public string SaleBranchName { get; set; }
        public string SaleCompanyName { get; set; }
    }
    
}
