namespace ElleDor.Models
{
    // <summary>
    /// RCCandidateSourceLogicOutputDto
    /// </summary>
    public class RCCandidateSourceLogicOutputDto : view_RCCandidateSource
    {
    }
}
