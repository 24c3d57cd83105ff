/*
 * Input for an equipment status: short code, name, an optional int TypeStatus, audit users and row
 * version bytes.
 */
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class HREquipmentStatusLogicInputDto
    {

        public string ShortCode { get; set; }

        public string StatusName { get; set; }

        public int? TypeStatus { get; set; }

        public string CreateUser { get; set; }

        public string LastModifyUser { get; set; }

        public byte[] RowVersion { get; set; }

    }
}
