/*
 * Holds an access token and a refresh token as plain strings, on top of BaseDto.
 */
namespace ElleDor
{
    public class RefreshDto : BaseDto
    {
        public string AccessToken { get; set; }

        public string RefreshToken { get; set; }
    }
}
