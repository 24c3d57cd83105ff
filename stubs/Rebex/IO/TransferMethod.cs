// Stand-in for the paid Rebex library: only what FaceIDService.FileHelper names, handing the real work on to SSH.NET.
namespace Rebex.IO
{
    /// <summary>
    /// What becomes of the source of a transfer.
    /// </summary>
    public enum TransferMethod
    {
        /// <summary>
        /// The source stays where it is.
        /// </summary>
        Copy,
    }
}
