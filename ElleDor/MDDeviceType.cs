/*
 * A serializable int-keyed lookup record of a type name and a color string.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class MDDeviceType
    {
        public int Id { get; set; }
        public string TypeName { get; set; }
        public string TypeColor { get; set; }
    }
}
