/*
 * A serializable history entry that ties a file Guid to a log time, user, description, int log
 * type, computer name and IP string.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class OFFileHistory
    {
        public Guid Id { get; set; }
        public Guid FK_File { get; set; }
        public Nullable<System.DateTime> LogTime { get; set; }
        public String LogUser { get; set; }
        public String Description { get; set; }
        public int LogType { get; set; }
        public String ComputerName { get; set; }
        public String IpAddress { get; set; }
    }
}
