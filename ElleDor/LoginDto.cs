namespace ElleDor
{
    /// <summary>
    /// Login request handed to LoginLogic.LoginAsync.
    /// </summary>
    public class LoginDto : BaseDto
    {
    }
}
