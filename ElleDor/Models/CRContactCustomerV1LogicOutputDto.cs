namespace ElleDor.Models
{
    public partial class CRContactCustomerV1LogicOutputDto : view_CRContactCustomer
    {
    }
}
