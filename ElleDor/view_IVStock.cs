/*
 * Carries one stock record: code and names, organization, branch and department, account code,
 * volume size and an optional parent stock with its name and code. It also holds audit details and
 * a group string. It holds data only.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_IVStock
    {
        public System.Guid StockId { get; set; }
        public string StockCode { get; set; }
        public string StockName { get; set; }
        public bool Inactive { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        public System.Guid FK_OrganizationId { get; set; }
        public Nullable<System.Guid> FK_Department { get; set; }
        /// <summary>
        /// AccountCode is a nullable int, while BranchId below is a required int.
        /// </summary>
        public Nullable<int> AccountCode { get; set; }
        public string CreateFullName { get; set; }
        public string ModifyFullName { get; set; }
        public string ShortCode { get; set; }
        public string OrganizationName { get; set; }
        public string ShortName { get; set; }
        public int BranchId { get; set; }
        public string BranchName { get; set; }
        public string DepartmentName { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Nullable, so the import flag can be true, false or unset.
        /// </summary>
        public Nullable<bool> IsInitialStockImported { get; set; }
        public Nullable<decimal> VolumeSize { get; set; }
        /// <summary>
        /// A nullable link to another stock, so a stock with no parent holds null. The parent name
        /// and code fields are stored beside it rather than looked up.
        /// </summary>
        public Nullable<System.Guid> FK_BelongStock { get; set; }
        public String ParrentStockName { get; set; }
        public String ParrentStockCode { get; set; }
        public string GroupInventory { get; set; }
    }

}
