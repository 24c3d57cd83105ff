/*
 * Holds one task record as plain auto-properties with no methods, so nothing is checked or derived
 * when a value is set. The properties after the blank line are names, colors and counts stored
 * beside the key fields above them, and they change only when assigned directly.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// The [Serializable] attribute lets runtime serializers that depend on it, such as
    /// BinaryFormatter, write out every backing field of these auto-properties.
    /// </summary>
    [Serializable]
    public class view_DSDesignTask
    {
        public Guid TaskId { get; set; }
        public String FK_RequestUser { get; set; }
        /// <summary>
        /// FK_DSDesignTypeId, FK_DSStatusId and FK_PriorityId are non-nullable Guids, the same type
        /// as the Id of view_DSDesignType, view_DSStatus and view_DSPriority. When they are not set
        /// they read Guid.Empty, not null.
        /// </summary>
        public Guid FK_DSDesignTypeId { get; set; }
        public String Description { get; set; }
        public String AssignUser { get; set; }
        public Guid FK_DSStatusId { get; set; }
        public String CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public String ModifyUser { get; set; }
        public DateTime ModifyDate { get; set; }
        /// <summary>
        /// Quantity, PercentTask and Rating are int?, so null ("not set") stays distinct from 0. On
        /// a new instance all three are null.
        /// </summary>
        public int? Quantity { get; set; }
        public bool? Inactive { get; set; }
        public DateTime? AssignDate { get; set; }
        public String FK_AssignManager { get; set; }
        public DateTime? BeginDesigner { get; set; }
        public DateTime? DueDate { get; set; }
        public DateTime? CompleteDate { get; set; }
        public int? PercentTask { get; set; }
        public String Subject { get; set; }
        public Guid FK_PriorityId { get; set; }
        public int? Rating { get; set; }
        public DateTime? RatingDate { get; set; }
        public String FK_RatingUser { get; set; }
        public Guid FK_HROrganizationId { get; set; }
        public Guid? FK_GroupId { get; set; }

        public String AssignManagerFullName { get; set; }
        public String AssignUserFullName { get; set; }
        public String RequestUserFullName { get; set; }
        public String CreateUserFullName { get; set; }
        public String ModifyUserFullName { get; set; }
        public String TypeName { get; set; }
        public int PointValue { get; set; }
        public String TypeColor { get; set; }
        public String StatusName { get; set; }
        public String StatusColor { get; set; }
        public int? StatusSortIndex { get; set; }
        public String PriorityName { get; set; }
        public String PriorityColor { get; set; }
        public String OrganizationName { get; set; }
        public String ShortName { get; set; }
        public int? FileAttach { get; set; }
        public int? CommentCount { get; set; }
        public String GroupName { get; set; }
    }
}
