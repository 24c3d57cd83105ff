using System;

namespace ElleDor
{
    /// <summary>
    /// Where a customer came from; inactive marks a soft-deleted source.
    /// </summary>
    [Serializable]
    public class CRCustomerSource
    {
        public Guid CustomerSourceId { get; set; }
        public string CustomerSourceName { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<DateTime> ModifyDate { get; set; }
        public bool inactive { get; set; }
        public string TextColor { get; set; }
        public string BackColor { get; set; }
    }
}
