namespace ElleDor
{
    /// <summary>
    /// User data handed back by a login (LoginDtoOutput.userDto, LoginLogic.LoginAsync).
    /// </summary>
    public class UserDto : BaseDto
    {
    }
}
