/*
 * Holds five serializable flat records for support tickets: the ticket, its messages, its file
 * attachments and the status and priority lookups. They link only through matching key types.
 * view_TKTicketSupport.FK_StatusId and FK_PriorityId are Guids like StatusId and PriorityId,
 * messages carry a Guid TicketId, and files carry nullable TicketId and MessageId. The ticket also
 * stores copies of status and priority names and colours plus file and message counts, which
 * nothing here keeps in step. Each type has an empty constructor and no logic.
 */
namespace ElleDor
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Serializable]
    public class view_TKTicketFileAttach
    {
        public System.Guid FileId { get; set; }
        /// <summary>
        /// TicketId and MessageId are independent nullables, so a file row may point at a ticket, a
        /// message, both or neither, and nothing here requires either.
        /// </summary>
        public Nullable<System.Guid> TicketId { get; set; }
        public Nullable<System.Guid> MessageId { get; set; }
        public string FileNameWithExt { get; set; }
        public string FilePath { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public bool Inactive { get; set; }
        /// <summary>
        /// FileType is a nullable int that nothing here limits to a set of values.
        /// </summary>
        public Nullable<int> FileType { get; set; }
        public string Subject { get; set; }
        public string MessageContent { get; set; }
        public string FullName { get; set; }
        public view_TKTicketFileAttach()
        {
        }
    }
    
    [Serializable]
    public class view_TKTicketMessage
    {
        public System.Guid MessageId { get; set; }
        /// <summary>
        /// TicketId is non-nullable here, so every message names one ticket.
        /// </summary>
        public System.Guid TicketId { get; set; }
        public string UserId { get; set; }
        public string MessageContent { get; set; }
        public string IPAddress { get; set; }
        public string MachineName { get; set; }
        public System.DateTime CreateDate { get; set; }
        public bool Inactive { get; set; }
        public string FullName { get; set; }
        public string Subject { get; set; }
        public string OwnerUser { get; set; }
        public string FK_AssignUserId { get; set; }
        public string FK_UserManager { get; set; }
        /// <summary>
        /// FileAttach is a stored nullable count; nothing here recounts it from attachment rows.
        /// </summary>
        public Nullable<int> FileAttach { get; set; }
        public view_TKTicketMessage()
        {
        }
    }
    
    [Serializable]
    public class view_TKTicketPriority
    {
        public System.Guid PriorityId { get; set; }
        public string PriorityName { get; set; }
        public string TextColor { get; set; }
        public string BackColor { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        public bool Inactive { get; set; }
        public string BFullName { get; set; }
        public string EFullName { get; set; }
        public view_TKTicketPriority()
        {
        }
    }
    
    [Serializable]
    public class view_TKTicketStatus
    {
        public System.Guid StatusId { get; set; }
        public string StatusName { get; set; }
        public string TextColor { get; set; }
        public string BackColor { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        /// <summary>
        /// With CanChange null, CanChange == true is false and CanChange != true is true, so the
        /// two tests disagree for that row.
        /// </summary>
        public Nullable<bool> CanChange { get; set; }
        /// <summary>
        /// SortIndex is nullable, and LINQ OrderBy puts null first, so values null, 3 and 1 sort as
        /// null, 1, 3.
        /// </summary>
        public Nullable<int> SortIndex { get; set; }
        public bool Inactive { get; set; }
        public string BFullName { get; set; }
        public string CFullName { get; set; }
        public view_TKTicketStatus()
        {
        }
    }
    
    [Serializable]
    public class view_TKTicketSupport
    {
        public System.Guid TicketId { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public string FK_RequestUserId { get; set; }
        public string FK_AssignUserId { get; set; }
        public System.Guid FK_StatusId { get; set; }
        public System.Guid FK_PriorityId { get; set; }
        public string IPAddress { get; set; }
        public string MachineName { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        public Nullable<System.DateTime> DueDate { get; set; }
        public Nullable<System.DateTime> CompleteDate { get; set; }
        /// <summary>
        /// PercentComplete has no range check, so any int such as -5 or 150 can be stored, as well
        /// as null.
        /// </summary>
        public Nullable<int> PercentComplete { get; set; }
        public Nullable<System.DateTime> AssignDate { get; set; }
        public bool Inactive { get; set; }
        /// <summary>
        /// Rating is a nullable int with no range check here.
        /// </summary>
        public Nullable<int> Rating { get; set; }
        public string StatusName { get; set; }
        /// <summary>
        /// The colour fields are plain strings with no format check.
        /// </summary>
        public string BBackColor { get; set; }
        public string BTextColor { get; set; }
        public string PriorityName { get; set; }
        public string CBackColor { get; set; }
        public string CTextColor { get; set; }
        public string DFullName { get; set; }
        public string FFullName { get; set; }
        public string GFullName { get; set; }
        public string EFullName { get; set; }
        public Nullable<System.Guid> FK_HROrganization { get; set; }
        public string OrganizationName { get; set; }
        public string ShortName { get; set; }
        /// <summary>
        /// StatusSortIndex is nullable like view_TKTicketStatus.SortIndex and sorts the same way,
        /// with null before any number.
        /// </summary>
        public Nullable<int> StatusSortIndex { get; set; }
        public Nullable<int> FileAttach { get; set; }
        /// <summary>
        /// MessageCount and FileAttach are stored nullable counts, so an empty ticket may read null
        /// instead of 0, and nothing here recounts them.
        /// </summary>
        public Nullable<int> MessageCount { get; set; }
        public string NguoiPhanCong { get; set; }
        public view_TKTicketSupport()
        {
        }
    }
}
