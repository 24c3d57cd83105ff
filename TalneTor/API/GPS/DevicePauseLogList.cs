namespace TalneTor.API.GPS
{
    /// <summary>
    /// One stop of a vehicle in the Adsun pause log (AdsunGetPointOutPut.DevicePauseLogList); no caller
    /// reads a field of it yet.
    /// </summary>
    public class DevicePauseLogList
    {
    }
}
