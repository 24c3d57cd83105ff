/*
 * Serializable status lookup whose int key is named LeaveRequestID, with a name and separate back
 * and text color strings.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng HRLeaveRequestStatus
    /// </summary>
    [Serializable]
    public class HRLeaveRequestStatus
    {
        public int LeaveRequestID { get; set; }
        public string LeaveRequestStatusName { get; set; }
        public string BackColor { get; set; }
        public string TextColor { get; set; }
    }
}
