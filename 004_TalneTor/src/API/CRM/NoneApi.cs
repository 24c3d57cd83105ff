namespace TalneTor.API.CRM
{
    public partial class NoneApi : IConnectCRMApi
    {
    }
}
