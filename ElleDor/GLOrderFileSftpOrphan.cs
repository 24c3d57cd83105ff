using System;

namespace ElleDor
{
    /// <summary>
    /// File left on the SFTP server that no order file row points to any more.
    /// </summary>
    [Serializable]
    public class GLOrderFileSftpOrphan
    {
        public long Id { get; set; }
        public string SftpPath { get; set; }
        public string Reason { get; set; }
        public Nullable<System.Guid> FK_Revision { get; set; }
        public bool Cleaned { get; set; }
        public Nullable<System.DateTime> CleanedDate { get; set; }
        public System.DateTime CreatedDate { get; set; }
    }
}
