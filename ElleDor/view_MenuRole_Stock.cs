/*
 * Serializable record linking a stock, identified by the Guid FK_StockId, to an FK_AccountId
 * string, along with stock, organization, department and branch names.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_MenuRole_Stock
    {
        public Guid Id { get; set; }
        public Guid FK_StockId { get; set; }
        public string FK_AccountId { get; set; }
        /// <summary>
        /// AtCreatedDate and Inactive are nullable here, so code reading them has to handle null
        /// rather than assume a default.
        /// </summary>
        public DateTime? AtCreatedDate { get; set; }
        public string AtCreatedBy { get; set; }
        public bool? Inactive { get; set; }
        public string UsedFullName { get; set; }
        public string CreateFullName { get; set; }
        public string StockName { get; set; }
        public string StockCode { get; set; }
        public string ShortCode { get; set; }
        public string OrganizationName { get; set; }
        public string ShortName { get; set; }
        public string DepartmentName { get; set; }
        public string BranchName { get; set; }
        /// <summary>
        /// Permiss and UsingReport are nullable ints, so null is distinct from zero.
        /// </summary>
        public Nullable<int> Permiss { get; set; }
        public Nullable<int> UsingReport { get; set; }
        public string StockMasterName { get; set; }
    }
}
