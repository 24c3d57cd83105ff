using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng quyền máy chấm công nhân viên
    /// </summary>
    [Serializable]
    public class HRTimekeepingMachineEmployee
    {
        /// <summary>
        /// Mã nhân viên
        /// </summary>
        public Guid FK_EmployeeId { get; set; }

        /// <summary>
        /// Mã máy chấm công
        /// </summary>
        public Guid FK_TimekeepingMachineId { get; set; }

        /// <summary>
        /// Ngày tạo 
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// Người tạo
        /// </summary>
        public string CreateUser { get; set; }
    }
}
