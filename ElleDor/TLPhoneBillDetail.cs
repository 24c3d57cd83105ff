/*
 * Serializable bill line that joins a bill Guid to a phone Guid and records a decimal DebitValue.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class TLPhoneBillDetail
    {
        public Guid DetailId { get; set; }
        public Guid FK_PhoneBill { get; set; }
        public Guid FK_PhoneId { get; set; }
        public decimal DebitValue { get; set; }
    }
}
