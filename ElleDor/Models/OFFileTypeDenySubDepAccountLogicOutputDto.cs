namespace ElleDor.Models
{
    // <summary>
    /// OFFileTypeDenySubDepAccountLogicOutputDto
    /// </summary>
    public class OFFileTypeDenySubDepAccountLogicOutputDto : view_OFFileTypeDenySubDepAccount
    {
    }
}
