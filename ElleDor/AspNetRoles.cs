using System;

namespace ElleDor
{
    /// <summary>
    /// Identity role row, keyed by the string Id.
    /// </summary>
    [Serializable]
    public class AspNetRoles
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string NormalizedName { get; set; }
        public string ConcurrencyStamp { get; set; }
    }
}
