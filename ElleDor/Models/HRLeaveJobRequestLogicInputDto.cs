/*
 * Input for a leave-job request: a name, a reason, an optional DayOff date, and the creating and
 * modifying users.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class HRLeaveJobRequestLogicInputDto
    {

        public string LeaveRequestName { get; set; }

        public string Reason { get; set; }

        public DateTime? DayOff { get; set; }

        public string CreateUser { get; set; }

        public string ModifyUser { get; set; }

    }
}
