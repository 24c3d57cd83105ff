namespace ElleDor.Models
{
    // <summary>
    /// MDAppGroupDistributionLogicOutputDto
    /// </summary>
    public class MDAppGroupDistributionLogicOutputDto : view_MDAppGroupDistribution
    {
    }
}
