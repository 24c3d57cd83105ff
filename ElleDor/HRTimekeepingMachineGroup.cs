using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng Nhóm máy chấm công
    /// </summary>
    [Serializable]
    public class HRTimekeepingMachineGroup
    {
        /// <summary>
        /// Khóa chính, Mã nhóm máy
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Tên nhóm máy
        /// </summary>
        public string GroupName { get; set; }

        /// <summary>
        /// Danh sách ID các máy trong nhóm, cách nhau bởi dấu phẩy
        /// </summary>
        public string MachineList { get; set; }
    }
}
