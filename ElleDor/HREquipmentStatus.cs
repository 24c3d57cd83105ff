/*
 * Serializable equipment status lookup with properties only.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng HREquipmentStatus
    /// </summary>
    [Serializable]
    public class HREquipmentStatus
    {
        public Guid EquipmentStatusID { get; set; }
        public string ShortCode { get; set; }
        public string StatusName { get; set; }
        /// <summary>
        /// TypeStatus is a nullable int with no fixed set of values here.
        /// </summary>
        public int? TypeStatus { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CreateUser { get; set; }
        public DateTime? LastModifyDate { get; set; }
        public string LastModifyUser { get; set; }
        public bool Inactive { get; set; }
        /// <summary>
        /// RowVersion is a byte array that this class never reads or writes itself.
        /// </summary>
        public byte[] RowVersion { get; set; }
    }
}
