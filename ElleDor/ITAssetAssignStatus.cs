/*
 * Serializable lookup row giving an int status a name and a color string.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class ITAssetAssignStatus
    {
        public int StatusId { get; set; }
        public string StatusName { get; set; }
        public string Color { get; set; }
    }
}
