using System;

namespace ElleDor
{
    /// <summary>
    /// One claim given to a role, keyed by the int Id.
    /// </summary>
    [Serializable]
    public class AspNetRoleClaims
    {
        public int Id { get; set; }
        public string RoleId { get; set; }
        public string ClaimType { get; set; }
        public string ClaimValue { get; set; }
    }
}
