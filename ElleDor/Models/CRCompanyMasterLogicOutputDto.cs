namespace ElleDor.Models
{
    public partial class CRCompanyMasterLogicOutputDto : view_CRCompanyMaster
    {
    }
}
