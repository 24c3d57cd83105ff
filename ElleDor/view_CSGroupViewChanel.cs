/*
 * Holds one channel's slot in a group view, with its IndexView position and IsMainStream flag. The
 * slot is joined with the device's address, credentials, RTSP and snapshot settings, and file
 * fields.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class view_CSGroupViewChanel
    {
        public System.Guid FK_GroupView { get; set; }
        public System.Guid FK_Chanel { get; set; }
        public bool IsMainStream { get; set; }
        public int IndexView { get; set; }
        public int CameraIndex { get; set; }
        public string ChanelName { get; set; }
        public int Port { get; set; }
        public string IpAddress { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public System.Guid ID { get; set; }
        public string DeviceName { get; set; }
        public string RtspUrl { get; set; }
        public Nullable<int> RtspPort { get; set; }
        public string SnapShotUrl { get; set; }
        public Nullable<int> SnapShotPort { get; set; }
        public bool Inactive { get; set; }
        /// <summary>
        /// IsCapture and IsPlayBack are Nullable&lt;bool&gt; here but plain bool in
        /// view_CSChanelAccountObject. Assigning from this class into that one will not compile
        /// without handling null.
        /// </summary>
        public Nullable<bool> IsCapture { get; set; }
        public Nullable<bool> IsPlayBack { get; set; }
        public string FilePath { get; set; }
        public string FileNameWithExt { get; set; }
}
}
