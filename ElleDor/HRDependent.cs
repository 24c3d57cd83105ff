/*
 * Serializable dependent record for an optional employee Guid. It holds a name, a relationship, a
 * CCCD string and an optional birth date, plus audit fields and a RowVersion.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class HRDependent
    {
        public Guid DependentID { get; set; }
        public Guid? FK_EmployeeID { get; set; }
        public string FullName { get; set; }
        public string Relationship { get; set; }
        public string CCCD { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CreateUser { get; set; }
        public DateTime? LastModifyDate { get; set; }
        public string LastModifyUser { get; set; }
        /// <summary>
        /// Inactive is a bool?, so an unset value reads as null rather than false.
        /// </summary>
        public bool? Inactive { get; set; }
        public byte[] RowVersion { get; set; }
    }
}
