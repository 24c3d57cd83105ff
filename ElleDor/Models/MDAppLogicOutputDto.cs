namespace ElleDor.Models
{
    // <summary>
    /// MDAppLogicOutputDto
    /// </summary>
    public class MDAppLogicOutputDto : view_MDApp
    {
    }
}
