/*
 * Holds one pairing of a channel with a user account and its two flags, IsPlayBack and IsCapture,
 * plus display names for the channel, user, department and device.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class view_CSChanelAccountObject
    {
        public System.Guid FK_Chanel { get; set; }
        public string FK_UserAccount { get; set; }
        public bool IsPlayBack { get; set; }
        public bool IsCapture { get; set; }
        public string ChanelName { get; set; }
        public string FullName { get; set; }
        public string DepartmentName { get; set; }
        public string DeviceName { get; set; }
}
}
