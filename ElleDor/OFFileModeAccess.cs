/*
 * A serializable lookup record of a string key, a name, an int permission level and a text color.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class OFFileModeAccess
    {
        public string AccessId { get; set; }
        public string AccessName { get; set; }
        public int LevelPermission { get; set; }
        public string TextColor { get; set; }
    }
}
