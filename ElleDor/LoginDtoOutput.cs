/*
 * Returns user data and token data together, on top of BaseDto.
 */
namespace ElleDor
{
    public class LoginDtoOutput : BaseDto
    {
        public UserDto userDto { get; set; }
        public TokenDto tokken { get; set; }
    }
}
