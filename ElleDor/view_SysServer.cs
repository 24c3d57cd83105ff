/*
 * Holds a serializable flat record for a server, combining its own fields with the names of its
 * creator, last editor, type and operation.
 */
namespace ElleDor
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Serializable]
    public class view_SysServer
    {
        public System.Guid ServerId { get; set; }
        public string ServerName { get; set; }
        /// <summary>
        /// FK_ServerType is a Guid like view_SysServerType.ServerTypeId, while FK_Operation is a
        /// nullable int like view_SysServerOperation.OperationId, so a server can have no
        /// operation.
        /// </summary>
        public System.Guid FK_ServerType { get; set; }
        public Nullable<int> FK_Operation { get; set; }
        public string IpAddress { get; set; }
        public string Location { get; set; }
        public string SpecDetail { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string CreateUser { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        public Nullable<bool> InActive { get; set; }
        public string UserName { get; set; }
        public string PasswordLogin { get; set; }
        public string FullNameCreate { get; set; }
        public string FullNameUpdate { get; set; }
        public string ServerTypeName { get; set; }
        public string OperationName { get; set; }        
    }
}
