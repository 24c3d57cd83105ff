namespace ElleDor.Models
{
    // <summary>
    /// OFFileLogicOutputDto
    /// </summary>
    public class OFFileLogicOutputDto : view_OFFile
    {
    }
}
