/*
 * Holds one API provider's settings: the base link, client credentials, grant type and the current
 * token with its type, refresh value, raw JSON and expiry. It also holds audit fields and a
 * provider type name for display.
 */
using System;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;
namespace ElleDor
{
    [Serializable]
    public class view_CRApiProvider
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
        /// Nullable, so code checking expiry must handle null before comparing times.
        /// </summary>
        public Nullable<System.DateTime> TokenExpiresTime { get; set; }
        public string TokenType { get; set; }
        public string TokenRefresh { get; set; }
        public string TokenJson { get; set; }
        public Nullable<int> FK_GroupFilter { get; set; }
        public string CreateUser { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        public Nullable<bool> Inactive { get; set; }
        /// <summary>
        /// A string key, unlike the int ProviderId and FK_GroupFilter.
        /// </summary>
        public string FK_ProviderType { get; set; }
        public string DocumentLink { get; set; }
        // view

        public string ProviderTypeName { get; set; }
    }
}
