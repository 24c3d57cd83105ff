namespace ElleDor.Models
{
    // <summary>
    /// RCInterviewLogicOutputDto
    /// </summary>
    public class RCInterviewLogicOutputDto : view_RCInterview
    {
    }
}
