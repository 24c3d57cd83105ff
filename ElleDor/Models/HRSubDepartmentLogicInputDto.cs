/*
 * Input for a sub-department: a parent department key that can be null, a name, audit users and
 * row version bytes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class HRSubDepartmentLogicInputDto
    {

        public Guid? FK_DepartmentID { get; set; }

        public string SubDepartmentName { get; set; }

        public string CreateUser { get; set; }

        public string LastModifyUser { get; set; }

        public byte[] RowVersion { get; set; }

    }
}
