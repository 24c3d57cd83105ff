using System.Threading.Tasks;
using ElleDor;

namespace TalneTor.API.CRM
{
    /// <summary>
    /// No CRM configured for the provider: nothing is sent, every call answers not successful.
    /// </summary>
    public partial class NoneApi : IConnectCRMApi
    {
        public Task<GetContactOut> GetContact(view_CRCustomerData contactData, view_CRApiProvider provider, string strWhere)
        {
            return Task.FromResult(new GetContactOut());
        }

        public Task<CreateContactOut> CreateContact(view_CRCustomerData contactData, view_CRApiProvider provider)
        {
            return Task.FromResult(new CreateContactOut());
        }

        public Task<UpdateContactOut> UpdateContact(view_CRCustomerData contactData, view_CRApiProvider provider)
        {
            return Task.FromResult(new UpdateContactOut());
        }
    }
}
