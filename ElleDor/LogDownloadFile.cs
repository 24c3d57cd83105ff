/*
 * A serializable log entry of a Guid key, a path, a user string and a nullable date.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class LogDownloadFile
    {
        public Guid Id { get; set; }
        public string FullFilePath { get; set; }
        public string UserShare { get; set; }
        public Nullable<System.DateTime> DownloadDate { get; set; }
    }
}
