using System;

namespace ElleDor
{
    /// <summary>
    /// Lookup row for a complaint status.
    /// </summary>
    [Serializable]
    public class CPComplaintStatus
    {
        public int StatusID { get; set; }
        public string StatusCode { get; set; }
        public string StatusName { get; set; }
        public string ColorCode { get; set; }
        public bool IsActive { get; set; }
    }
}
