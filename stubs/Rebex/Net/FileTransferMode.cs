// Stand-in for the paid Rebex library: only what FaceIDService.FileHelper names, handing the real work on to SSH.NET.
namespace Rebex.Net
{
    /// <summary>
    /// Protocol a FileTransferClient speaks. SFTP is the one protocol this stand-in speaks
    /// (through SSH.NET).
    /// </summary>
    public enum FileTransferMode
    {
        Sftp = 4,
    }
}
