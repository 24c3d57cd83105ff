using System;

namespace ElleDor
{
    /// <summary>
    /// Group of request design types, keyed by an int Id.
    /// </summary>
    [Serializable]
    public class WFRequestDesignTypeGroup
    {
        public int Id { get; set; }
        public string RequestGroupTypeName { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public System.DateTime ModifyDate { get; set; }
        public bool Inactive { get; set; }
    }
}
