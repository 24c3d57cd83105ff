/*
 * Serializable record linking one asset to one employee from an assigned date, with an int status.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng Cấp phát tài sản
    /// </summary>
    [Serializable]
    public class ITAssetAssignment
    {
        public Guid AssignmentId { get; set; }
        public Guid FK_AssetId { get; set; }
        public Guid FK_EmployeeId { get; set; }
        public DateTime AssignedDate { get; set; }
        /// <summary>
        /// ReturnedDate is nullable, so a row can be stored before any return is recorded.
        /// </summary>
        public DateTime? ReturnedDate { get; set; }
        public string AssignedUser { get; set; }
        public string ReturnUser { get; set; }
        public int FK_AssetAssigStatus { get; set; }
    }
}
