/*
 * Holds four serializable flat records for phone billing: a bill header, its per-phone detail
 * lines, phone history entries and a service plan. They link only through matching key types.
 * Detail lines carry the header's Guid PayId in FK_PhoneBill and a phone's Guid Id in FK_PhoneId,
 * history entries carry a phone Id in FK_Phone, and view_TLPhoneService.Id matches
 * view_TLPhone.FK_PhoneService. Totals are stored values that nothing here computes.
 */
namespace ElleDor
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Serializable]
    public class view_TLPhoneBill
    {
        public System.Guid PayId { get; set; }
        public System.DateTime PayDate { get; set; }
        /// <summary>
        /// TongSim is an int and TongTien a decimal, and nothing here recounts or resums them from
        /// detail lines, so a header with TongSim 3 can sit beside any number of detail rows.
        /// </summary>
        public int TongSim { get; set; }
        public decimal TongTien { get; set; }
        public string Note { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string CRFullName { get; set; }
    }
    
    [Serializable]
    public class view_TLPhoneBillDetail
    {
        public System.Guid DetailId { get; set; }
        public System.Guid FK_PhoneBill { get; set; }
        public System.Guid FK_PhoneId { get; set; }
        /// <summary>
        /// DebitValue is a decimal while TienCuocCoDinh is a nullable int; an int? of 150000
        /// converts implicitly to decimal? but not to decimal, so copying it into DebitValue needs
        /// the null case handled, for example with ?? 0.
        /// </summary>
        public decimal DebitValue { get; set; }
        public string PhoneNumber { get; set; }
        public Nullable<int> TienCuocCoDinh { get; set; }
        public string ProdiverName { get; set; }
        /// <summary>
        /// PayDate, TongSim and TongTien repeat the header's values on every line, and nothing here
        /// keeps those copies equal to view_TLPhoneBill.
        /// </summary>
        public System.DateTime PayDate { get; set; }
        public int TongSim { get; set; }
        public decimal TongTien { get; set; }
        public string TTFullName { get; set; }
        public string EmployeeName { get; set; }
        public string EmployeeCode { get; set; }
        public string ShortName { get; set; }
        public string BranchName { get; set; }
        public string DepartmentName { get; set; }
        public string SubDepartmentName { get; set; }
        public string Note { get; set; }
    }
    
    [Serializable]
    public class view_TLPhoneHIstory
    {
        public System.Guid Id { get; set; }
        /// <summary>
        /// Guid of the same type as view_TLPhone.Id, and non-nullable, so every history entry names
        /// one phone.
        /// </summary>
        public System.Guid FK_Phone { get; set; }
        public string Note { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string Subject { get; set; }
        public string NguoiNhan { get; set; }
        public string NguoiGiao { get; set; }
        public string NNFullName { get; set; }
        public string NGFullName { get; set; }
        public string SubDepartmentName { get; set; }
        /// <summary>
        /// The organization, branch, department and sub-department keys are all nullable, so a
        /// history entry can lack any of them.
        /// </summary>
        public Nullable<System.Guid> OrganizationID { get; set; }
        public string ShortName { get; set; }

        public Nullable<int> BranchId { get; set; }
        public string BranchName { get; set; }

        public Nullable<System.Guid> DepartmentID { get; set; }
        public string DepartmentName { get; set; }

        public Nullable<System.Guid> FK_SubDepartmentID { get; set; }

        public string PhoneNumber { get; set; }
    }
    
    [Serializable]
    public class view_TLPhoneService
    {
        public int Id { get; set; }
        public string TenGoiCuoc { get; set; }
        /// <summary>
        /// ThanhToan is a plain int and TienCuocCoDinh a nullable int, the same types as on
        /// view_TLPhone.
        /// </summary>
        public int ThanhToan { get; set; }
        public Nullable<int> TienCuocCoDinh { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string CreateUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        public string ModifyUser { get; set; }
        public bool Inactive { get; set; }
        /// <summary>
        /// The provider key is a string, and nothing here checks that it matches a provider.
        /// </summary>
        public string FK_Provider { get; set; }
        public string CRFullName { get; set; }
        public string MDFullName { get; set; }
        public string ProdiverName { get; set; }
    }
}
