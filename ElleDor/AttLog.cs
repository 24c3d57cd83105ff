/*
 * Serializable log row with a Guid id, an IP string, a user string, an optional timestamp, an
 * optional machine number and a nullable InActive flag, so every field except id may be null.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class AttLog
    {
        public System.Guid id { get; set; }
        public string ipAddress { get; set; }
        public string userID { get; set; }
        public Nullable<System.DateTime> dateTimeRecord { get; set; }
        public Nullable<int> machineID { get; set; }
        public Nullable<bool> InActive { get; set; }
    }
}
