/*
 * Error codes from 0 to 6, with None as zero.
 */
namespace ElleDor
{
    public enum ErrorCodeEnum
    {
        None = 0,
        ValidationFail = 1,
        UnknowLogic = 2,
        UnknowApi = 3,
        LoginFail = 4,
        Exists = 5,
        QueryNotFound = 6
    }
}
