/*
 * Serializable shipment detail for a complaint, with a required complaint Guid, an optional order
 * Guid, and nullable numbers and dates for shipping. Any of those optional values may be left
 * unset.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CPComplaintOrder
    {
        public Guid Id { get; set; }
        public Guid FK_Complaint { get; set; }
        public Guid? FK_Order { get; set; }
        /// <summary>
        /// BnNo and BnDate are an int and a date, both nullable and independent of each other.
        /// </summary>
        public int? BnNo { get; set; }
        public DateTime? BnDate { get; set; }
        public int? ShippedTray { get; set; }
        public int? ShippedCarton { get; set; }
        public DateTime? ShippingDate { get; set; }
        public string ContainerNumber { get; set; }
        public string PackingSpec { get; set; }
        public string ProductName { get; set; }
        public int? FK_Factory { get; set; }
        public string SoPIText { get; set; }
    }
}
