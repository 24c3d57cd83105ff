/*
 * Input for a department: short code, name, owning organization, department type, branch, bonus,
 * MitaCode, audit users and row version bytes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class HRDepartmentLogicInputDto
    {

        public string ShortCode { get; set; }

        public Guid? FK_OrganizationID { get; set; }

        public string DepartmentName { get; set; }

        /// <summary>
        /// Each foreign key has its own type: FK_DepartmentType is a string, FK_Branch a nullable
        /// int and FK_OrganizationID a nullable Guid.
        /// </summary>
        public string FK_DepartmentType { get; set; }

        public string CreateUser { get; set; }

        public string LastModifyUser { get; set; }

        public byte[] RowVersion { get; set; }

        public int? AttendanceBonus { get; set; }

        public int? FK_Branch { get; set; }

        public string MitaCode { get; set; }

    }
}
