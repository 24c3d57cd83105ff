using System;

namespace ElleDor
{
    /// <summary>
    /// Lookup row for a complaint category.
    /// </summary>
    [Serializable]
    public class CPComplaintCategory
    {
        public int CategoryID { get; set; }
        public string CategoryCode { get; set; }
        public string CategoryName { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
    }
}
