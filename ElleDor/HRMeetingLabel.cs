/*
 * Serializable label lookup keyed by the Guid MeetingLableId, carrying three separate color
 * strings and an int SortIndex.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng HRMeetingLabel
    /// </summary>
    [Serializable]
    public class HRMeetingLabel
    {
        public Guid MeetingLableId { get; set; }
        public string LableName { get; set; }
        public string LabelColor { get; set; }
        public int SortIndex { get; set; }
        public string BackColor { get; set; }
        public string TimeColor { get; set; }
    }
}
