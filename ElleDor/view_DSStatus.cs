/*
 * Holds one status entry as plain auto-properties with no logic. Id has the Guid type that
 * view_DSDesignTask.FK_DSStatusId holds.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_DSStatus
    {
        public Guid Id { get; set; }
        public String StatusName { get; set; }
        public String CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public String ModifyUser { get; set; }
        public DateTime ModifyDate { get; set; }
        public bool? Inactive { get; set; }
        /// <summary>
        /// CanChange and SortIndex are nullable, so each has an unset state (null) in addition to
        /// its ordinary values.
        /// </summary>
        public bool? CanChange { get; set; }
        public int? SortIndex { get; set; }
        public String Color { get; set; }

        public String CreateUserFullName { get; set; }
        public String ModifyUserFullName { get; set; }
    }
}
