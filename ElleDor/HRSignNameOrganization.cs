using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng danh sách người ký tại các đơn vị
    /// </summary>
    [Serializable]
    public class HRSignNameOrganization
    {
        /// <summary>
        /// Khóa ngoại FK - mã đơn vị
        /// </summary>
        public Guid FK_OrganizationId { get; set; }

        /// <summary>
        /// Mã người ký
        /// </summary>
        public Guid FK_SignNameId { get; set; }

        /// <summary>
        /// Chức vụ tại đơn vị
        /// </summary>
        public string PositionName { get; set; }

        /// <summary>
        /// Trạng thái xóa mềm
        /// </summary>
        public bool Inactive { get; set; }
    }
}
