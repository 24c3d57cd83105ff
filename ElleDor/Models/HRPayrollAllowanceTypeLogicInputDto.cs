/*
 * Input for an allowance type keyed by a string AllowanceTypeID, with a name, sort order,
 * description, creating user and a nullable IsPerDay flag.
 */
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class HRPayrollAllowanceTypeLogicInputDto
    {

        public string AllowanceTypeID { get; set; }

        public string AllowanceName { get; set; }

        public int SortIndex { get; set; }

        public string Description { get; set; }

        public string CreateUser { get; set; }

        public bool? IsPerDay { get; set; }

    }
}
