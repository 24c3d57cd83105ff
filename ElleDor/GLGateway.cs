/*
 * Describes one gateway, keyed by an int, with its network address and the factory it belongs to.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Gateway that collects the readings of a factory's devices.
    /// </summary>
    [Serializable]
    public class GLGateway
    {
        public int GatewayId { get; set; }
        public string GateWayName { get; set; }
        public string IPAddress { get; set; }
        public Nullable<int> Port { get; set; }
        /// <summary>
        /// Stored as a figure; this class does not count the devices.
        /// </summary>
        public Nullable<int> DeviceCount { get; set; }
        /// <summary>
        /// Same type as GLFactory.FactoryId and not nullable, so each gateway carries a factory
        /// value.
        /// </summary>
        public System.Guid FK_FactoryId { get; set; }
        public bool Inactive { get; set; }
        public string CreateUser { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
    }
}
