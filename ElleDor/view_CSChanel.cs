/*
 * Holds one camera channel with its CameraIndex, image and location fields, and the parent
 * device's address, port, credentials and name. It keeps two separate flags: Inactive for the
 * channel and InactiveDevice for the device.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class view_CSChanel
    {
        public System.Guid Id { get; set; }
        public string ChanelName { get; set; }
        public System.Guid FK_Device { get; set; }
        public int CameraIndex { get; set; }
        public string CreateUser { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public string UpdateUser { get; set; }
        public Nullable<System.DateTime> UpdateDate { get; set; }
        public string ImageChanel { get; set; }
        public bool Inactive { get; set; }
        public string FilePath { get; set; }
        public string FileNameWithExt { get; set; }
        public string LocationNote { get; set; }
        public string IpAddress { get; set; }
        public int Port { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// A test of Inactive alone still passes a channel whose InactiveDevice is true, so both
        /// flags must be checked to exclude it.
        /// </summary>
        public bool InactiveDevice { get; set; }
        public string CreateUserFullName { get; set; }
        public string UpdateUserFullName { get; set; }
        public string DeviceName { get; set; }
}
}
