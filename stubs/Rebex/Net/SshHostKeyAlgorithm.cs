// Stand-in for the paid Rebex library: only what FaceIDService.FileHelper names, handing the real work on to SSH.NET.
namespace Rebex.Net
{
    /// <summary>
    /// Family of the server's host key that the client asks for first.
    /// </summary>
    public enum SshHostKeyAlgorithm
    {
        /// <summary>
        /// RSA host keys (SSH names rsa-sha2-512, rsa-sha2-256, ssh-rsa).
        /// </summary>
        RSA,
    }
}
