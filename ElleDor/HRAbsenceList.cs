/*
 * Serializable note record for an optional employee Guid, with a required CreateDate and a
 * non-nullable Inactive flag.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class HRAbsenceList
    {
        public Guid Id { get; set; }
        public Guid? FK_EmployeeId { get; set; }
        public string Note { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public bool Inactive { get; set; }
    }
}
