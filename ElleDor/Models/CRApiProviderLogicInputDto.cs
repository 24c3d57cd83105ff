/*
 * Carries the settings of an external API provider, including its base link and its client and
 * token fields, for create or update, and declares an output type deriving from
 * view_CRApiProvider.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    public partial class CRApiProviderLogicInputDto
    {
        [Required(ErrorMessage = "ProviderId Not Empty")]
        public int ProviderId { get; set; } 
        [Required(ErrorMessage = "ProviderName Not Empty")]
        public string ProviderName { get; set; } 
        /// <summary>
        /// With default settings, Required rejects null, empty and whitespace-only strings, so
        /// BaseApiLink, ProviderName and FK_ProviderType must hold visible text.
        /// </summary>
        [Required(ErrorMessage = "BaseApiLink Not Empty")]
        public string BaseApiLink { get; set; } 
        public string AuthorizationCode { get; set; } 
        public string AccessToken { get; set; } 
        public string ClientId { get; set; } 
        public string ClientSecrect { get; set; } 
        public string GrantType { get; set; } 
        public string TokenCurrentAccess { get; set; } 
        /// <summary>
        /// TokenExpiresTime is a non-nullable DateTime, so an absent expiry arrives as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime TokenExpiresTime { get; set; } 
        public string TokenType { get; set; } 
        public string TokenRefresh { get; set; } 
        public string TokenJson { get; set; } 
        [Required(ErrorMessage = "FK_ProviderType Not Empty")]
        public string FK_ProviderType { get; set; } 
        public int FK_GroupFilter { get; set; } 
        public string CreateUser { get; set; } 
        public string ModifyUser { get; set; } 
    }

    public partial class CRApiProviderLogicOutputDto : view_CRApiProvider
    {
    }
}
