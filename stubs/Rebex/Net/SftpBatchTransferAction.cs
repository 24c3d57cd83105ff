// Stand-in for the paid Rebex library: only what FaceIDService.FileHelper names, handing the real work on to SSH.NET.
namespace Rebex.Net
{
    /// <summary>
    /// FileHelper only casts a number to this type and passes it to PutFileAsync as the call's
    /// state object, so no member is named here.
    /// </summary>
    public enum SftpBatchTransferAction
    {
    }
}
