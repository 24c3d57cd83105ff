namespace ElleDor.Models
{
    // <summary>
    /// MDCommandRequestLogicOutputDto
    /// </summary>
    public class MDCommandRequestLogicOutputDto : view_MDCommandRequest
    {
    }
}
