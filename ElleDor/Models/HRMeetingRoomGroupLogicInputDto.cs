/*
 * Input holding only the group name for a meeting room group.
 */
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class HRMeetingRoomGroupLogicInputDto
    {

        public string GroupName { get; set; }

    }
}
