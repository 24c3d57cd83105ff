/*
 * Holds one placement of a camera channel on a map, with its LocationX and LocationY position,
 * image file and CameraIndex. It carries the device's name, address, port, UserName and Password
 * alongside, so one record holds both placement and connection data.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class view_CSCameraMapChanel
    {
        public System.Guid FK_MapId { get; set; }
        public System.Guid FK_ChanelId { get; set; }
        public int LocationX { get; set; }
        public int LocationY { get; set; }
        public string ViewName { get; set; }
        public string FilePath { get; set; }
        public string FileNameWithExt { get; set; }
        public string LocationNote { get; set; }
        public int CameraIndex { get; set; }
        public System.Guid DeviceId { get; set; }
        public string DeviceName { get; set; }
        public string IpAddress { get; set; }
        public int Port { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
}
}
