// Stand-in for the paid Rebex library: only what FaceIDService.FileHelper names, handing the real work on to SSH.NET.
using System;

namespace Rebex.Net
{
    /// <summary>
    /// Set of TLS versions. TLS plays no part in SFTP, so the value is kept and not used.
    /// </summary>
    [Flags]
    public enum TlsVersion
    {
        TLS10 = 1,
        TLS11 = 2,
        TLS12 = 4,
    }
}
