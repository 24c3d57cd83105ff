namespace ElleDor.Models
{
    // <summary>
    /// MDAppTypeLogicOutputDto
    /// </summary>
    public class MDAppTypeLogicOutputDto : view_MDAppType
    {
    }
}
