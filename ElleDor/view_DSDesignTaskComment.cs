/*
 * Holds one comment as plain auto-properties with no logic. FK_DesignTaskId is a Guid, the same
 * type as view_DSDesignTask.TaskId, so the two can be compared directly.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_DSDesignTaskComment
    {
        public Guid DesignTaskCommentId { get; set; }
        public String CommentContent { get; set; }
        public DateTime? CommentDate { get; set; }
        public String FK_CommentUser { get; set; }
        public Guid FK_DesignTaskId { get; set; }
        public String IPAddress { get; set; }
        public String MachineName { get; set; }
        /// <summary>
        /// Inactive is a plain Boolean here, not bool? as in view_DSDesignTask, so it reads false
        /// until it is set.
        /// </summary>
        public Boolean Inactive { get; set; }
        public DateTime CreateDate { get; set; }
        public String FullName { get; set; }
        public String Subject { get; set; }
        public String OwnerUser { get; set; }
        public String Designer { get; set; }
        public String ManagerUser { get; set; }
        public int? FileAttach { get; set; }
    }
}
