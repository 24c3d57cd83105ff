using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng cấp bậc chức vụ
    /// </summary>
    [Serializable]
    public class HRPositionLevel
    {
        /// <summary>
        /// Khóa chính, Mã cấp bậc
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Tên cấp bậc
        /// </summary>
        public string LevelName { get; set; }
    }
}
