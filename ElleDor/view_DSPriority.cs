/*
 * Holds one priority entry as plain auto-properties. Id has the Guid type that
 * view_DSDesignTask.FK_PriorityId holds, and Inactive is bool?, so it can be true, false or null.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_DSPriority
    {
        public Guid Id { get; set; }
        public String PriorityName { get; set; }
        public String CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public String ModifyUser { get; set; }
        public DateTime ModifyDate { get; set; }
        public bool? Inactive { get; set; }
        public String PriorityColor { get; set; }

        public String CreateUserFullName { get; set; }
        public String ModifyUserFullName { get; set; }
    }
}
