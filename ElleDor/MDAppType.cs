using System;

namespace ElleDor
{
    /// <summary>
    /// App type, keyed by an int Id, unlike the Guid keys on the other app tables.
    /// </summary>
    [Serializable]
    public class MDAppType
    {
        public int Id { get; set; }
        public string TypeName { get; set; }
        public bool Inactive { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
    }
}
