/*
 * Input for a team: short code, name, a non-nullable Guid sub-department key, and the creating and
 * modifying users.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class HRTeamLogicInputDto
    {

        public string ShortCode { get; set; }

        public string TeamName { get; set; }

        public Guid FK_SubDepartment { get; set; }

        public string CreateUser { get; set; }

        public string ModifyUser { get; set; }

    }
}
