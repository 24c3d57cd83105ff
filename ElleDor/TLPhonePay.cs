/*
 * Serializable lookup row that pairs an integer Id with a pay name and a colour string.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class TLPhonePay
    {
        public int Id { get; set; }
        public string PayName { get; set; }
        public string PayCorlor { get; set; }
    }
}
