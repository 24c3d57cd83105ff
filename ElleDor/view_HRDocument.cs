/*
 * Serializable record for one stored file linked to an employee, holding the file path and name
 * plus employee, department and document-type text for display.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HRDocument
    /// </summary>
    [Serializable]
    public class view_HRDocument
    {
        /// <summary>
        /// The three Guid keys and CreateDate are non-nullable, so unset values read as Guid.Empty
        /// and DateTime.MinValue.
        /// </summary>
        public Guid DocumentId { get; set; }
        public Guid FK_EmployeeId { get; set; }
        public Guid FK_DocumentTypeId { get; set; }
        public DateTime CreateDate { get; set; }
        public string CreateUser { get; set; }
        public string FilePath { get; set; }
        public string FileNameWithExt { get; set; }
        public string Note { get; set; }
        public string DocumentTypeName { get; set; }
        public string DocumentCode { get; set; }
        public string CreateUserFullName { get; set; }
        public string EmployeeName { get; set; }
        public string EmployeeCode { get; set; }
        public string SubDepartmentName { get; set; }
        public string DepartmentName { get; set; }
        public string ShortName { get; set; }
        public string OrganizationName { get; set; }
    }
}
