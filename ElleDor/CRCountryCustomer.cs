/*
 * Serializable pairing of a customer Guid with an int FK_County and a non-nullable AddDate.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRCountryCustomer
    {
        public System.Guid FK_CustomerId { get; set; }
        public int FK_County { get; set; }
        public System.DateTime AddDate { get; set; }
    }
}
