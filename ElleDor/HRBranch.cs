/*
 * Serializable branch row keyed by an int BranchId, the same type as HRDepartment.FK_Branch. It
 * holds an optional organization Guid, names, extra code strings and creation audit fields.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class HRBranch
    {
        public int BranchId { get; set; }
        public Guid? FK_HROrgranizaion { get; set; }
        public string ShortCode { get; set; }
        public string BranchName { get; set; }
        public bool Inactive { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }

        public string EmpCode { get; set; }
        public string MitaCode { get; set; }
        public string MitaComCode { get; set; }
    }
}
