/*
 * Input for a meeting label: its name, three color strings and a SortIndex that defaults to zero.
 */
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class HRMeetingLabelLogicInputDto
    {

        public string LableName { get; set; }

        public string LabelColor { get; set; }

        public string BackColor { get; set; }

        public string TimerColor { get; set; }

        public int SortIndex { get; set; }

    }
}
