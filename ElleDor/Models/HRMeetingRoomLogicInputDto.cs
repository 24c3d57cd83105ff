/*
 * Input for a meeting room: name, owning organization, location, optional capacity, a nullable int
 * status key and the creating user.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class HRMeetingRoomLogicInputDto
    {

        public string MeetinRoomName { get; set; }

        public Guid? FK_Organization { get; set; }

        public string CreateUser { get; set; }

        public string Location { get; set; }

        public int? Capacity { get; set; }

        public int? FK_MettingStatus { get; set; }

    }
}
