/*
 * A serializable int-keyed lookup record of a platform type name and a color string.
 */
using System;

namespace ElleDor
{
    [Serializable()]

    public class MDPlatformType
    {
        public int Id { get; set; }
        public string PlatformTypeName{ get; set; }
        public string TypeColor { get; set; }
    }
}
