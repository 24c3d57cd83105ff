// Stand-in for the paid Rebex library: only what FaceIDService.FileHelper names, handing the real work on to SSH.NET.
namespace Rebex.IO
{
    /// <summary>
    /// How a transfer or delete walks the path it is given.
    /// </summary>
    public enum TraversalMode
    {
        /// <summary>
        /// A file is taken by itself; a directory is taken with everything under it.
        /// </summary>
        Recursive,
    }
}
