namespace ElleDor.Models
{
    // <summary>
    /// MDAppDistributionLogicOutputDto
    /// </summary>
    public class MDAppDistributionLogicOutputDto : view_MDAppDistribution
    {
    }
}
