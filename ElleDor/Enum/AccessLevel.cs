/*
 * Access levels from 0 to 3, rising from none through read-only to full.
 */
namespace ElleDor.Enum
{
    public enum AccessLevel
    {
        NoAccess = 0, ReadNoPrint = 1, ReadAndPrint = 2, FullAccess = 3
    }
}
