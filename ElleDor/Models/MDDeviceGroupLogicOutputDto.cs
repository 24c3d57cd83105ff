namespace ElleDor.Models
{
    // <summary>
    /// MDDeviceGroupLogicOutputDto
    /// </summary>
    public class MDDeviceGroupLogicOutputDto : view_MDDeviceGroup
    {
    }
}
