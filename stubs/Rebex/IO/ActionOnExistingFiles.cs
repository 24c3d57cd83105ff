// Stand-in for the paid Rebex library: only what FaceIDService.FileHelper names, handing the real work on to SSH.NET.
namespace Rebex.IO
{
    /// <summary>
    /// What a transfer does when the target file is already there.
    /// </summary>
    public enum ActionOnExistingFiles
    {
        /// <summary>
        /// The transfer stops with an exception and the target is left as it was.
        /// </summary>
        ThrowException,

        /// <summary>
        /// The target is written over.
        /// </summary>
        OverwriteAll,
    }
}
