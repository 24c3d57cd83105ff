/*
 * Serializable flattened record of a file. Its own fields sit beside names and colors for its
 * subdepartment, department, branch, organization, access mode, type, status and file type. Every
 * organizational key from FK_SubDepartment up to OrganizationID is nullable, so any level can be
 * absent in a row.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_OFFile
    {
        public Guid Id { get; set; }
        public string Description { get; set; }
        public string Owner { get; set; }
        public DateTime? CreateDate { get; set; }
        public string FK_SecureType { get; set; }
        public string FileStatus { get; set; }
        public Guid? FK_SubDepartment { get; set; }
        public string SubDepartmentName { get; set; }
        public string CRFullName { get; set; }
        public Guid? DepartmentID { get; set; }
        public string DepartmentName { get; set; }
        public int? BranchId { get; set; }
        public string BranchName { get; set; }
        public Guid? OrganizationID { get; set; }
        public string ShortName { get; set; }
        public string AccessName { get; set; }
        /// <summary>
        /// LevelPermission is a nullable int, so code that compares levels must handle null.
        /// </summary>
        public int? LevelPermission { get; set; }
        public string ModeAccessTextColor { get; set; }
        public string TypeName { get; set; }
        public string TypeTextColor { get; set; }
        public string StatusName { get; set; }
        public string StatusColor { get; set; }
        public string FileCode { get; set; }
        public int? FK_OFFileType { get; set; }
        public string FileTypeName { get; set; }
        public string FileTypeColor { get; set; }
        public string FileTypeExtension { get; set; }
    }
}
