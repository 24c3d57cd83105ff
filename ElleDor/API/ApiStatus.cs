/*
 * Numeric result codes from 0 to 4 that describe an API call's outcome.
 */
namespace ElleDor.API
{
    public enum ApiStatus
    {
        Normal = 0, UnhandleError = 1, LogicError = 2, InvalidModel = 3, ConcurrencyError = 4
    }
}
