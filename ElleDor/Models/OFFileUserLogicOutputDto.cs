namespace ElleDor.Models
{
    // <summary>
    /// OFFileUserLogicOutputDto
    /// </summary>
    public class OFFileUserLogicOutputDto : view_OFFileUser
    {
    }
}
