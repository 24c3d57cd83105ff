/*
 * Input for a leave type: short code, name, an IsPaid flag that defaults to false, audit users and
 * row version bytes.
 */
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class HRLeaveTypeLogicInputDto
    {

        public string ShortCode { get; set; }

        public string LeaveTypeName { get; set; }

        public bool IsPaid { get; set; }

        public string CreateUser { get; set; }

        public string LastModifyUser { get; set; }

        public byte[] RowVersion { get; set; }

    }
}
