using System;

namespace ElleDor
{
    /// <summary>
    /// Token of a user, keyed by UserId, LoginProvider and Name.
    /// </summary>
    [Serializable]
    public class AspNetUserTokens
    {
        public string UserId { get; set; }
        public string LoginProvider { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
