namespace ElleDor.Models
{
    public partial class CRFairLogicOutputDto : view_CRFair
    {
    }
}
