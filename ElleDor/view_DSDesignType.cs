/*
 * Holds one design type as plain auto-properties with no logic. Id is a Guid, the same type that
 * view_DSDesignTask.FK_DSDesignTypeId holds.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_DSDesignType
    {
        public Guid Id { get; set; }
        public String TypeName { get; set; }
        public String CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public String ModifyUser { get; set; }
        public DateTime ModifyDate { get; set; }
        public bool? Inactive { get; set; }
        public String Color { get; set; }
        public int PointValue { get; set; }

        public String CreateUserFullName { get; set; }
        public String ModifyUserFullName { get; set; }
        public Guid FK_HROrganizationId { get; set; }
        public String OrganizationName { get; set; }
        /// <summary>
        /// SortIndex is int?, so a missing order value stays null instead of becoming 0. No sorting
        /// happens in this class.
        /// </summary>
        public int? SortIndex { get; set; }
    }
}
