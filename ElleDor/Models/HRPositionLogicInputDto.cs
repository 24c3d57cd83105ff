/*
 * Input for a position: short code, name, an int Level that defaults to zero, audit users and row
 * version bytes.
 */
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class HRPositionLogicInputDto
    {

        public string ShortCode { get; set; }

        public string PositionName { get; set; }

        public int Level { get; set; }

        public string CreateUser { get; set; }

        public string LastModifyUser { get; set; }

        public byte[] RowVersion { get; set; }

    }
}
