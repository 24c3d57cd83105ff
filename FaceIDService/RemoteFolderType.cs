/*
 * Lists four remote folder kinds with fixed values 0 to 3.
 */
namespace FaceIDService
{
    public enum RemoteFolderType
    {
        Order = 0,
        YCTK = 1,
        TICKET_FILE = 2,
        WIKI = 3,
    }
}
