using ElleDor;
using System.Threading.Tasks;

namespace TalneTor
{
    /// <summary>
    /// Xử lý logic đăng nhập cho hệ thống.
    /// </summary>
    public class LoginLogic
    {
        /// <summary>
        /// This throws on every call, before any Task exists to await.
        /// </summary>
        public Task<UserDto?> LoginAsync(object ct, LoginDto inputDto)
        {
            throw new System.Exception();
        }
    }
}
