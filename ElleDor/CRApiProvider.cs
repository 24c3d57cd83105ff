/*
 * Serializable settings record for an external API holding a base link, client credentials, a
 * grant type, current token fields, a group filter, audit fields and an inactive flag. It only
 * stores these values and makes no requests.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRApiProvider
    {
        public int ProviderId { get; set; }
        public string ProviderName { get; set; }
        public string BaseApiLink { get; set; }
        public string AuthorizationCode { get; set; }
        public string AccessToken { get; set; }
        public string ClientId { get; set; }
        public string ClientSecrect { get; set; }
        public string GrantType { get; set; }
        public string TokenCurrentAccess { get; set; }
        /// <summary>
        /// TokenExpiresTime is nullable, so a record can hold token fields without any expiry time
        /// set.
        /// </summary>
        public Nullable<System.DateTime> TokenExpiresTime { get; set; }
        public string TokenType { get; set; }
        public string TokenRefresh { get; set; }
        /// <summary>
        /// TokenJson is a single string kept alongside the separate token fields, and nothing here
        /// keeps them in step.
        /// </summary>
        public string TokenJson { get; set; }
        public Nullable<int> FK_GroupFilter { get; set; }
        public string CreateUser { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        public Nullable<bool> Inactive { get; set; }
        /// <summary>
        /// FK_ProviderType is a string, which matches the type of the ProviderType key in
        /// CRAPIProviderType.
        /// </summary>
        public string FK_ProviderType { get; set; }
    }
}
