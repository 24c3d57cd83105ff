/*
 * Serializable link row with its own Guid key, an int department reference of the same type as
 * CPComplaintNote.FK_RelatedDepartment, a string user, and the user and date of the last update.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CPRelatedDeptUser
    {
        public Guid Id { get; set; }
        public int FK_RelatedDepartment { get; set; }
        public string FK_User { get; set; }
        public string UpdateUser { get; set; }
        public DateTime? UpdateDate { get; set; }
    }
}
