// Stand-in for the paid Rebex library: only what FaceIDService.FileHelper names, handing the real work on to SSH.NET.
using System;

namespace Rebex.Net
{
    /// <summary>
    /// Set of TLS cipher suites, one bit each. FileHelper only sets it from a number; TLS plays no
    /// part in SFTP, so the value is kept and not used.
    /// </summary>
    [Flags]
    public enum TlsCipherSuite : long
    {
    }
}
