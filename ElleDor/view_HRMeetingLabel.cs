/*
 * Serializable record for a meeting label: an id, a name, three color strings and an int SortIndex
 * that defaults to 0.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HRMeetingLabel
    /// </summary>
    [Serializable]
    public class view_HRMeetingLabel
    {
        public Guid MeetingLableId { get; set; }
        public string LableName { get; set; }
        public string LabelColor { get; set; }
        public string BackColor { get; set; }
        public string TimeColor { get; set; }
        public int SortIndex { get; set; }
    }
}
