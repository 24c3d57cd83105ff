/*
 * Flattens one contract into a single row: its own code, name, dates and file fields, its type,
 * the organization, the employee's personal and pay fields, the signer's fields, the department
 * and sub-department, and separate Day, Month and Year parts.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HRContract
    /// </summary>
    [Serializable]
    public class view_HRContract
    {
        /// <summary>
        /// ContractID, FK_Employee, FK_ContractTypeId, FK_OrganizationId and FK_SignNameId are
        /// non-nullable Guids, while OrganizationId, DepartmentID and SubDepartmentID further down
        /// are nullable.
        /// </summary>
        public Guid ContractID { get; set; }
        public string ContractCode { get; set; }
        public string ContractName { get; set; }
        public Guid FK_Employee { get; set; }
        public Guid FK_ContractTypeId { get; set; }
        public Guid FK_OrganizationId { get; set; }
        public Guid FK_SignNameId { get; set; }
        /// <summary>
        /// BeginDate and EndDate are both required; MonthCount is its own int and is not derived
        /// here from the two dates.
        /// </summary>
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public int MonthCount { get; set; }
        public DateTime CreateDate { get; set; }
        public string CreateUser { get; set; }
        /// <summary>
        /// UploadDate is nullable, so the upload fields may all be empty while CreateDate is always
        /// set.
        /// </summary>
        public DateTime? UploadDate { get; set; }
        public string UploadUser { get; set; }
        public string ContractSignFileNameWithExt { get; set; }
        public string ContractSignFilePath { get; set; }
        public string UploadUserFullName { get; set; }
        public string CreateUserFullName { get; set; }
        public string ContractTypeName { get; set; }
        public string FilePath { get; set; }
        public string FileNameWithExt { get; set; }
        public string ShortName { get; set; }
        public string ShortCode { get; set; }
        /// <summary>
        /// OrganizationId is nullable, unlike FK_OrganizationId above.
        /// </summary>
        public Guid? OrganizationId { get; set; }
        public string OrganizationName { get; set; }
        /// <summary>
        /// UpperOrganizationName, UpperEmployeeName and UpperSigName sit beside their plain names;
        /// this class does not compute them.
        /// </summary>
        public string UpperOrganizationName { get; set; }
        public string Address { get; set; }
        public string TaxCode { get; set; }
        public string Phone { get; set; }
        public string OrganizationNameEN { get; set; }
        public string HREmployeeShortCode { get; set; }
        public string EmployeeCode { get; set; }
        /// <summary>
        /// Sex is a nullable int with SexName and SexTitleName as text beside it; this class holds
        /// no mapping between them.
        /// </summary>
        public int? Sex { get; set; }
        public string SexName { get; set; }
        public string SexTitleName { get; set; }
        /// <summary>
        /// CCCode is a non-nullable int, so it is 0 when the row gives no value.
        /// </summary>
        public int CCCode { get; set; }
        public string EmployeeName { get; set; }
        public string UpperEmployeeName { get; set; }
        public string NickName { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public string Email { get; set; }
        public string HREmployeePhone { get; set; }
        public string BankAccountNumber { get; set; }
        public string CCCD { get; set; }
        public DateTime? CCCDDate { get; set; }
        public string CCCDNote { get; set; }
        public string CCCDAddress { get; set; }
        public string HREmployeeAddress { get; set; }
        public string HomeTown { get; set; }
        public string BHXHCode { get; set; }
        public string TNCNCode { get; set; }
        /// <summary>
        /// LuongCoBan, PhuCap, TrachNhiem and TroCap are nullable decimals, while WorkingDays is a
        /// required decimal.
        /// </summary>
        public decimal? LuongCoBan { get; set; }
        public decimal? PhuCap { get; set; }
        public decimal? TrachNhiem { get; set; }
        public decimal? TroCap { get; set; }
        public decimal WorkingDays { get; set; }
        public string PositionName { get; set; }
        public string SigName { get; set; }
        public string UpperSigName { get; set; }
        /// <summary>
        /// BirthDate and DateOfBirth are separate nullable dates: DateOfBirth sits among the
        /// employee fields, BirthDate among the HRSignName ones.
        /// </summary>
        public DateTime? BirthDate { get; set; }
        public string HRSignNameCCCD { get; set; }
        public DateTime? HRSignNameCCCDate { get; set; }
        public string CCCDAuthority { get; set; }
        public string Contry { get; set; }
        public string HRSignNameAddress { get; set; }
        public string HRSignNamePosition { get; set; }
        public Guid? DepartmentID { get; set; }
        public string DepartmentName { get; set; }
        public Guid? SubDepartmentID { get; set; }
        public string SubDepartmentName { get; set; }
        /// <summary>
        /// Day and Month are nullable ints but Year is not, so Year is 0 when unset while the other
        /// two can be null.
        /// </summary>
        public int? Day { get; set; }
        public int? Month { get; set; }
        public int Year { get; set; }
    }
}
