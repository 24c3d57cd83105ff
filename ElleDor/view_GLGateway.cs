/*
 * Holds one gateway record as plain auto-properties with no logic. GatewayId is an int that
 * view_GLDevice.FK_GateWayId can hold. DeviceCount is stored as given and is not counted from any
 * list of devices.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_GLGateway
    {
        public int GatewayId { get; set; }
        public string GateWayName { get; set; }
        public string IPAddress { get; set; }
        public int? Port { get; set; }
        public int? DeviceCount { get; set; }
        public Guid FK_FactoryId { get; set; }
        public bool Inactive { get; set; }
        public string CreateUser { get; set; }
        public DateTime? CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }

        public string CRFullName { get; set; }
        public  string FactoryName { get; set; }
        public string MDFullName { get; set; }
    }
}
