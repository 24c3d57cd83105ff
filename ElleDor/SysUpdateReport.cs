/*
 * Serializable record of a stored report file, holding its Guid, file path, report file name,
 * subfolder, and the user and time that created it.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class SysUpdateReport
    {
        public Guid Id { get; set; }
        public string FilePath { get; set; }
        public string ReportFileName { get; set; }
        public string SubFolder { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
    }
}
