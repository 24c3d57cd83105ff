using System;

namespace ElleDor
{
    /// <summary>
    /// One claim given to a user, keyed by the int Id.
    /// </summary>
    [Serializable]
    public class AspNetUserClaims
    {
        public int Id { get; set; }
        public string UserId { get; set; }
        public string ClaimType { get; set; }
        public string ClaimValue { get; set; }
    }
}
