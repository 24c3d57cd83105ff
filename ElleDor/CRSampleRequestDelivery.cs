/*
 * Serializable lookup holding DeliveryName, an optional integer DeliveryType and APIRefer text.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRSampleRequestDelivery
    {
        public int Id { get; set; }
        public string DeliveryName { get; set; }
        public int? DeliveryType { get; set; }
        public string APIRefer { get; set; }
    }
}
