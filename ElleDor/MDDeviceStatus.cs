/*
 * A serializable lookup record of an int key, a status name and a color string.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class MDDeviceStatus
    {
        public int Id { get; set; }
        public string StatusName { get; set; }
        public string StatusColor { get; set; }
    }
}
