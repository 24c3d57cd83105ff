namespace ElleDor.Models
{
    // <summary>
    /// OFFileGroupLogicOutputDto
    /// </summary>
    public class OFFileGroupLogicOutputDto : view_OFFileGroup
    {
    }
}
