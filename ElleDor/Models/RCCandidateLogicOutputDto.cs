namespace ElleDor.Models
{
    // <summary>
    /// RCCandidateLogicOutputDto
    /// </summary>
    public class RCCandidateLogicOutputDto : view_RCCandidate
    {
    }
}
