using System;

namespace ElleDor
{
    /// <summary>
    /// Result of an upload to the file server; the file lies at FilePath + "/" + FileWithExt.
    /// </summary>
    public class SftpUploadOutput
    {
        public System.Guid SessionId { get; set; }
        public bool IsSuccess { get; set; }
        /// <summary>
        /// Why the upload failed; null on success.
        /// </summary>
        public string Message { get; set; }
        public string FilePath { get; set; }
        public string FileWithExt { get; set; }
        /// <summary>
        /// Name of the local file that was uploaded.
        /// </summary>
        public string Title { get; set; }
    }
}
