namespace ElleDor.Models
{
    // <summary>
    /// MDCommandLogicOutputDto
    /// </summary>
    public class MDCommandLogicOutputDto : view_MDCommand
    {
    }
}
