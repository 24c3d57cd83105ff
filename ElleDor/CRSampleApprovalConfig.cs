/*
 * Links a string FK_User to a string FK_Approver at an integer ApprovalLevel, with a creation
 * stamp. IsActive is a plain bool, so a new instance reads inactive until set.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRSampleApprovalConfig
    {
        public Guid Id { get; set; } 
        public string FK_User { get; set; }         
        public string FK_Approver { get; set; }       
        public int ApprovalLevel { get; set; }      
        public bool IsActive { get; set; }            
        public DateTime CreatedAt { get; set; }
        public string CreatedBy { get; set; }         
    }
}
