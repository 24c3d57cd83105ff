/*
 * Serializable, logic-free record in which every property is a settable auto-property; apart from
 * five nullable keys, all members are strings.
 */
using System;
using ElleDor;

namespace ElleDor
{

    [Serializable]
    public class view_ITAssetReport
    {
        public string AssetItemName { get; set; }
        public string AssetCode { get; set; }
        public string EmployeeName { get; set; }
        public string SubDepartmentName { get; set; }
        public string DepartmentName { get; set; }
        public string BranchName { get; set; }
        public string ShortName { get; set; }
        public Nullable<System.Guid> OrganizationID { get; set; }
        /// <summary>
        /// BranchId is an int rather than a Guid, unlike the other location keys, so it cannot be
        /// compared with them.
        /// </summary>
        public Nullable<int> BranchId { get; set; }
        public Nullable<System.Guid> DepartmentID { get; set; }
        public Nullable<System.Guid> SubDepartmentID { get; set; }
        public Nullable<System.Guid> StockId { get; set; }
        public string StockName { get; set; }
        public string ComponentItems { get; set; }
    }
}
