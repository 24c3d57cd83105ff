/*
 * Serializable record pairing a file Guid with an account string, holding a role number, who added
 * the entry and when, an access-mode string, a time limit and a flag for adding users.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class OFFileUser
    {
        public System.Guid FK_FileId { get; set; }
        public string FK_Account { get; set; }
        public int RoleFile { get; set; }
        public string AddByUser { get; set; }
        public DateTime? AddTime { get; set; }
        public string ModeAccess { get; set; }
        /// <summary>
        /// LimitTime is not nullable, unlike AddTime, so a record built without setting it reads
        /// DateTime.MinValue.
        /// </summary>
        public System.DateTime LimitTime { get; set; }
        public bool IsAllowAddUser { get; set; }
    }
}
