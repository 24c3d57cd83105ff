/*
 * Holds both tokens plus a long refresh expiry value, with no unit or check applied to it.
 */
using System.Security.Claims;

namespace ElleDor
{
    public class TokenDto : BaseDto
    {
        public string AccessToken { get; set; }

        public string RefreshToken { get; set; }

        public long ExpiresRefreshToken { get; set; }
    }
}
