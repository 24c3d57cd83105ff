/*
 * A serializable device record with a Guid key, identifying text, int group, status and type
 * references, location and network strings, and optional links and usage figures. It holds no
 * logic.
 */
using System;

namespace ElleDor
{
    [Serializable()]

    public class MDDevice
    {
        public Guid DeviceId { get; set; }
        public string DeviceName { get; set; }
        public string SerialNumber { get; set; }
        public string Manufacturer { get; set; }
        public int FK_MDDeviceGroup { get; set; }
        public int FK_MDDeviceStatus { get; set; }
        /// <summary>
        /// Lat and Lng are strings, not numbers, and this class does no parsing or range check on
        /// them.
        /// </summary>
        public string Lat { get; set; }
        public string Lng { get; set; }
        public bool Inactive { get; set; }
        public int FK_MDDeviceType { get; set; }
        public Nullable<Guid> FK_TLPhone { get; set; }
        public Nullable<Guid> FK_ITAsset { get; set; }
        public Nullable<Guid> AssignedUser { get; set; }
        public string OSVersion { get; set; }
        /// <summary>
        /// The figures from AppCount through SyncStatus are nullable, so null stays distinct from
        /// 0.
        /// </summary>
        public Nullable<int> AppCount { get; set; }
        public Nullable<DateTime> LastUpdate { get; set; }
        public Nullable<int> BatteryPercent { get; set; }
        public Nullable<int> Capacity { get; set; }
        public Nullable<int> FreeSpace { get; set; }
        public string IPAdress { get; set; }
        public string MACAddress { get; set; }
        public Nullable<int> SyncStatus { get; set; }
    }

}
