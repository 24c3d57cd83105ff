/*
 * Serializable holder with public auto-properties only; it runs no logic, so any agreement between
 * its counters is left to the code that fills it.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Target and counters of an order line on a device.
    /// </summary>
    [Serializable]
    public class GLOrderDevice
    {
        public long Id { get; set; }
        public int FK_DeviceId { get; set; }
        /// <summary>
        /// Nothing here ties FinishNumber or QCNumber to TargetNumber; each is set on its own.
        /// </summary>
        public int TargetNumber { get; set; }
        public int FinishNumber { get; set; }
        public int QCNumber { get; set; }
        public int SpeedPerMin { get; set; }
        public decimal Therminal { get; set; }
        public int Status { get; set; }
        public System.Guid RefId { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
    }
}
