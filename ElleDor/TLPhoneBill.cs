/*
 * Serializable bill header with a pay date, an int SIM count, a decimal total, a note and creation
 * audit fields.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class TLPhoneBill
    {
        public Guid PayId { get; set; }
        public DateTime PayDate { get; set; }
        public int TongSim { get; set; }
        /// <summary>
        /// Decimal keeps base-ten amounts exact, and nothing in this class ties the total to any
        /// detail rows.
        /// </summary>
        public decimal TongTien { get; set; }
        public string Note { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
    }
}
