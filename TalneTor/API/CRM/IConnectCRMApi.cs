using System.Threading.Tasks;
using ElleDor;

namespace TalneTor.API.CRM
{
    /// <summary>
    /// Asynchronous contract for syncing one customer's contact data with a CRM. Each call takes
    /// the customer data and the API provider settings to use.
    /// </summary>
    public interface IConnectCRMApi
    {
        /// <summary>
        /// Get Contact somthing changed to CRM
        /// </summary>
        /// <returns></returns>
        Task<GetContactOut> GetContact(view_CRCustomerData contactData, view_CRApiProvider provider, string strWhere);

        /// <summary>
        /// Create Contact somthing changed to CRM
        /// </summary>
        /// <returns></returns>
        Task<CreateContactOut> CreateContact(view_CRCustomerData contactData, view_CRApiProvider provider);

        /// <summary>
        /// Update Contact somthing changed to CRM
        /// </summary>
        /// <returns></returns>
        Task<UpdateContactOut> UpdateContact(view_CRCustomerData contactData, view_CRApiProvider provider);
    }
}
