using System;

namespace ElleDor
{
    /// <summary>
    /// Result of a download from the file server: the local copy's path, or the bytes themselves.
    /// </summary>
    public class SftpDownloadOutput
    {
        public bool IsSuccess { get; set; }
        /// <summary>
        /// Why the download failed; null on success.
        /// </summary>
        public string Message { get; set; }
        public string LocalFilePath { get; set; }
        public byte[] fileBytes { get; set; }
    }
}
