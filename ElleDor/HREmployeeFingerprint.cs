/*
 * Serializable fingerprint record linked to an employee by the nullable FK_EmployeeID;
 * BackupNumber is a non-nullable int that defaults to zero.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng HREmployeeFingerprint
    /// </summary>
    [Serializable]
    public class HREmployeeFingerprint
    {
        public Guid FingerprintID { get; set; }
        public Guid? FK_EmployeeID { get; set; }
        public int BackupNumber { get; set; }
        public DateTime? CreatedDate { get; set; }
        public DateTime? ModifiedDate { get; set; }
    }
}
