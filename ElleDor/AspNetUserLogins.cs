using System;

namespace ElleDor
{
    /// <summary>
    /// External login of a user, keyed by LoginProvider and ProviderKey.
    /// </summary>
    [Serializable]
    public class AspNetUserLogins
    {
        public string LoginProvider { get; set; }
        public string ProviderKey { get; set; }
        public string ProviderDisplayName { get; set; }
        public string UserId { get; set; }
    }
}
