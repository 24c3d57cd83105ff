/*
 * Payment type row keyed by an int Id, with a name and an Inactive flag.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng HRPaymentType
    /// </summary>
    [Serializable]
    public class HRPaymentType
    {
        public int Id { get; set; }
        public string PaymentTypeName { get; set; }
        public bool Inactive { get; set; }
    }
}
