namespace ElleDor.Models
{
    // <summary>
    /// MDDeviceLogicOutputDto
    /// </summary>
    public class MDDeviceLogicOutputDto : view_MDDevice
    {
    }
}
