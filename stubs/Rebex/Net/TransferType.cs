// Stand-in for the paid Rebex library: only what FaceIDService.FileHelper names, handing the real work on to SSH.NET.
namespace Rebex.Net
{
    /// <summary>
    /// Data type of a transfer. SFTP always moves the bytes as they are, which is Binary.
    /// </summary>
    public enum TransferType
    {
        Binary,
    }
}
