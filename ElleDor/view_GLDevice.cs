/*
 * Holds one device record as plain auto-properties with no logic. DeviceId is an int, like
 * view_GLDeviceOrder.FK_DeviceId. FK_GateWayId is int?, so it can be null even though
 * view_GLGateway.GatewayId is a plain int.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_GLDevice
    {
        public int DeviceId { get; set; }
        public string DeviceName { get; set; }
        public int? FK_GateWayId { get; set; }
        public int? LastRPM { get; set; }
        public int? LastCount { get; set; }
        public int? LastQC { get; set; }
        /// <summary>
        /// LastTherminal is decimal? while the other Last readings are int?. Each can be null when
        /// no reading is stored.
        /// </summary>
        public decimal? LastTherminal { get; set; }
        public bool? Inactive { get; set; }
        public string CreateUser { get; set; }
        public DateTime? CreateDate { get; set; }
        public string MofifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        public String GateWayName { get; set; }
        public String FactoryName { get; set; }

        public String CRFullName { get; set; }
        public String MDFullName { get; set; }

        public String FK_GLine { get; set; }
        public String LineName { get; set; }
    }
}
