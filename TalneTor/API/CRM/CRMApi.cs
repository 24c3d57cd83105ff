/*
 * Chooses a CRM connector by provider code and stores refreshed access tokens for a provider
 * record. Both operations read the connection string and schema from one static
 * BaseLogicConnectionData instance, so every connector and token update uses whatever values it
 * holds when called. The result classes carry a success flag that starts false, an error text, a
 * status code and a field mapping.
 */
using Newtonsoft.Json;
using ElleDor;
using RestSharp;
using System;

namespace TalneTor.API.CRM
{
    public class CRMApiUtil
    {
        public static BaseLogicConnectionData baseLogicConnectionData = new BaseLogicConnectionData();
        public static IConnectCRMApi GetApiByName(string providerTypeCode)
        {
            // Matching is exact and case-sensitive; any other code, including null, falls to
            // NoneApi.
            switch (providerTypeCode)
            {
                case "MAUTIC":
                    return new MauticApi(baseLogicConnectionData);

                default:
                    return new NoneApi();
            }
        }
        public static void UpdateToken(int providerID, string token, DateTime expires)
        {
            IDataContext dcDummy = new dcDataContextM(baseLogicConnectionData.ConnectionString);
            try
            {
                dcDummy.Open();
                CRApiProvider obprovider = dcDummy.CRapiprovider.GetObject(baseLogicConnectionData.Schema, providerID);
                // An unknown providerID leaves the store untouched and reports nothing to the
                // caller.
                if (obprovider != null)
                {
                    obprovider.TokenCurrentAccess = token;
                    obprovider.TokenExpiresTime = expires;
                    dcDummy.CRapiprovider.Update(baseLogicConnectionData.Schema, obprovider);
                    dcDummy.SubmitChanges();
                }
            }
            finally
            {
                dcDummy.Close();
            }
        }
    }
    public class CRMOutBase
    {
        public bool IsSuccess { get; set; } = false;
        public string Error { get; set; }
        public string StatusCode { get; set; }
        public CRApiProviderMapping FieldsAll { get; set; }
    }
    public class GetContactOut : CRMOutBase
    {
    }
    public class CreateContactOut : CRMOutBase
    {
    }
    public class UpdateContactOut : CRMOutBase
    {
    }
}
