/*
 * Serializable priority lookup with an int id, a name, a color string, a nullable SLA_Hours where
 * null means no hour count is set, and a nullable Inactive flag.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CPComplaintPriority
    {
        public int PriorityId { get; set; }
        public string PriorityName { get; set; }
        public string PriorityColor { get; set; }
        public int? SLA_Hours { get; set; }
        public bool? Inactive { get; set; }
    }
}
