namespace ElleDor.Models
{
    public partial class CRContactCustomerLogicOutputDto : view_CRContactCustomer
    {
    }
}
