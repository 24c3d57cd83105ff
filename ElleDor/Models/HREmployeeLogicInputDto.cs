/*
 * Input for creating or editing an employee. It carries placement keys, identity and contact data,
 * pay amounts, union and dependent details, login fields, a profile image, an attached file and
 * audit fields. FK_KhuVuc, CCCode and WorkingDays are plain value types, so they read as zero when
 * unset; the other value-typed fields are nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class HREmployeeLogicInputDto
    {

        /// <summary>
        /// FK_CongTy, FK_PhongBan, FK_BoPhan and FK_To are nullable Guids like this key, while
        /// FK_KhuVuc is a plain int and FK_CongViec a nullable int.
        /// </summary>
        public Guid? FK_SubDepartmentID { get; set; }

        public Guid? FK_PositionID { get; set; }

        public Guid? FK_BankID { get; set; }

        public Guid? FK_EmployeeTypeID { get; set; }

        public Guid? FK_ManagerID { get; set; }

        public Guid? FK_CongTy { get; set; }

        public int FK_KhuVuc { get; set; }

        public Guid? FK_PhongBan { get; set; }

        public Guid? FK_BoPhan { get; set; }

        public Guid? FK_To { get; set; }

        public int? FK_CongViec { get; set; }

        public int CCCode { get; set; }

        public string EmployeeCode { get; set; }

        public string EmployeeName { get; set; }

        public string ShortCode { get; set; }

        public DateTime? DateOfBirth { get; set; }

        public DateTime? HireDate { get; set; }

        public string Email { get; set; }

        public string Phone { get; set; }

        public string BankAccountNumber { get; set; }

        public string CCCD { get; set; }

        public DateTime? CCCDDate { get; set; }

        public string CCCDNote { get; set; }

        public string CCCDAddress { get; set; }

        public string Address { get; set; }

        public string HomeTown { get; set; }

        public bool? UseLunchVoucher { get; set; }

        public string BHXHCode { get; set; }

        public string TNCNCode { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// The four pay amounts are nullable decimals, so an unset amount stays null instead of
        /// reading as zero.
        /// </summary>
        public decimal? LuongCoBan { get; set; }

        public decimal? PhuCap { get; set; }

        public decimal? TroCap { get; set; }

        public decimal? TrachNhiem { get; set; }

        public string NickName { get; set; }

        /// <summary>
        /// WorkingDays is a decimal, so a fractional count such as 0.5 fits.
        /// </summary>
        public decimal WorkingDays { get; set; }

        public bool? IsUnionMember { get; set; }

        public DateTime? UnionJoinDate { get; set; }

        public int? DependentCount { get; set; }

        public string ProfileImagePath { get; set; }

        public string CreateUser { get; set; }

        public string LastModifyUser { get; set; }

        public byte[] RowVersion { get; set; }

        /// <summary>
        /// FK_PaymentType is a nullable int, like the int key of HRPaymentType.
        /// </summary>
        public int? FK_PaymentType { get; set; }

        public string ManagerDepartment { get; set; }

        public string FilePath { get; set; }

        public string FileNameWithExt { get; set; }

        /// <summary>
        /// DuocPhepTangCa is a nullable int here, while HRPayrollTimeLogicInputDto holds a field of
        /// the same name as a nullable bool.
        /// </summary>
        public int? DuocPhepTangCa { get; set; }

        public string DanToc { get; set; }

        public string HonNhan { get; set; }

        public string TrinhDo { get; set; }

        /// <summary>
        /// Sex is a nullable int; no values are defined for it here.
        /// </summary>
        public int? Sex { get; set; }

        /// <summary>
        /// WorkshiftMaster is a nullable Guid key even though it lacks the FK_ prefix.
        /// </summary>
        public Guid? WorkshiftMaster { get; set; }

    }
}
