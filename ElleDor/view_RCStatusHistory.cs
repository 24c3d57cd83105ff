/*
 * Serializable record of one status change for RefId, holding OldStatus and NewStatus as nullable
 * ints along with the updating user.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_RCStatusHistory
    {
        public Guid HistoryId { get; set; }
        public Guid RefId { get; set; }
        public int? OldStatus { get; set; }
        public int? NewStatus { get; set; }
        public string UpdateUser { get; set; }
        public DateTime UpdateDate { get; set; }

        public string UpdateFullName { get; set; }
    }
}
