// Stand-in for the paid Rebex library: only what FaceIDService.FileHelper names, handing the real work on to SSH.NET.
namespace Rebex.Net
{
    /// <summary>
    /// Settings of a FileTransferClient, read when it logs in.
    /// </summary>
    public class FileTransferSettings
    {
        public SshParameters SshParameters { get; } = new SshParameters();

        /// <summary>
        /// FTP over TLS only; kept, not used by SFTP.
        /// </summary>
        public TlsCipherSuite SslAllowedSuites { get; set; }

        /// <summary>
        /// FTP over TLS only; kept, not used by SFTP.
        /// </summary>
        public TlsVersion SslAllowedVersions { get; set; }
    }

    /// <summary>
    /// SSH options of the connection.
    /// </summary>
    public class SshParameters
    {
        /// <summary>
        /// Host key family moved to the head of the list the client offers, so it is chosen
        /// whenever the server has such a key.
        /// </summary>
        public SshHostKeyAlgorithm PreferredHostKeyAlgorithm { get; set; }
    }
}
