/*
 * A serializable lookup record of a string key, a status name and a color string.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class OFFileStatus
    {
        public string StatusId { get; set; }
        public string StatusName { get; set; }
        public string Corlor { get; set; }
    }
}
