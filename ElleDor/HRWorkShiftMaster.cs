using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng Tên ca bên máy chấm công
    /// </summary>
    [Serializable]
    public class HRWorkShiftMaster
    {
        /// <summary>
        /// Khóa chính, Mã loại
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Mã ca bên ngoài
        /// </summary>
        public string MitaCode { get; set; }

        /// <summary>
        /// Tên ca mặc định
        /// </summary>
        public string WorkShiftName { get; set; }

        /// <summary>
        /// Loại ca
        /// </summary>
        public string WorkShiftDetail { get; set; }
    }
}
