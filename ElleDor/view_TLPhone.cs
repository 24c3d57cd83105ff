/*
 * Holds a serializable flat record for a phone number. It combines service, status and payment
 * keys with their names and colours, the account using the number, and hand-over and cancel
 * fields. It also carries the user's organization unit. The unit ids are all nullable, so a number
 * with no user can still be stored.
 */
namespace ElleDor
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Serializable]
    public class view_TLPhone
    {
        public System.Guid Id { get; set; }
        public string PhoneNumber { get; set; }
        /// <summary>
        /// A plain int of the same type as view_TLPhoneService.Id, and TenGoiCuoc, ThanhToan and
        /// TienCuocCoDinh repeat fields of that record without being kept in step here.
        /// </summary>
        public int FK_PhoneService { get; set; }
        public Nullable<System.DateTime> NgayThanhToan { get; set; }
        public string FK_AccountUsed { get; set; }
        public Nullable<System.DateTime> NgayBanGiao { get; set; }
        public string NguoiBanGiao { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        /// <summary>
        /// FK_Status and FK_Pay are plain ints, so an unset key reads 0, not null.
        /// </summary>
        public int FK_Status { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        public Nullable<bool> Inactive { get; set; }
        public int FK_Pay { get; set; }
        public Nullable<System.DateTime> NgayHuy { get; set; }
        public string NguoiHuy { get; set; }
        public string Note { get; set; }
        public string StatusName { get; set; }
        public string TextColor { get; set; }
        public string PayName { get; set; }
        public string PayCorlor { get; set; }
        public string TenGoiCuoc { get; set; }
        public Nullable<int> TienCuocCoDinh { get; set; }
        public int ThanhToan { get; set; }
        public string CRFullName { get; set; }
        public string MDFullName { get; set; }
        public string USEDName { get; set; }
        public string EmployeeCode { get; set; }
        public string CompanyShortName { get; set; }
        public string BranchName { get; set; }
        public string DepartmentName { get; set; }
        public string SubDepartmentName { get; set; }
        public Nullable<System.Guid> FK_EmployeeTypeID { get; set; }
        public Nullable<System.Guid> OrganizationID { get; set; }
        public Nullable<System.Guid> DepartmentID { get; set; }
        public Nullable<System.Guid> SubDepartmentID { get; set; }
        public Nullable<int> BranchId { get; set; }
        public Nullable<System.Guid> EmployeeID { get; set; }
        /// <summary>
        /// HisCount is nullable, and lifted arithmetic makes HisCount + 1 null when HisCount is
        /// null, so sums over it drop those rows unless null is replaced first.
        /// </summary>
        public Nullable<int> HisCount { get; set; }
        public string SimNumber { get; set; }
    }
}
