/*
 * Holds one camera device's connection settings: address, port, credentials, channel count, and
 * RTSP and snapshot URLs with optional ports. It also holds location and audit fields.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class view_CSCameraDevice
    {
        public System.Guid Id { get; set; }
        public string DeviceName { get; set; }
        public string IpAddress { get; set; }
        public int Port { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public int TotalChanel { get; set; }
        public string RtspUrl { get; set; }
        /// <summary>
        /// This is Nullable&lt;int&gt;, unlike the required Port, so code building a stream address
        /// must supply its own port when this is null.
        /// </summary>
        public Nullable<int> RtspPort { get; set; }
        public string SnapShotUrl { get; set; }
        public Nullable<int> SnapShotPort { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string UpdateUser { get; set; }
        public Nullable<System.DateTime> UpdateDate { get; set; }
        public bool Inactive { get; set; }
        public string LocationName { get; set; }
        public string CreateUserFullName { get; set; }
        public string UpdateUserFullName { get; set; }
}
}
