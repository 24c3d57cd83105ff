/*
 * Serializable status lookup that pairs an integer Id with a name and a text colour string.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class TLPhoneStatus
    {
        public int Id { get; set; }
        public string StatusName { get; set; }
        public string TextColor { get; set; }
    }
}
