using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng Yêu cầu chỉnh sửa công
    /// </summary>
    [Serializable]
    public class HRTimekeepingAdjustmentRequest
    {
        /// <summary>
        /// Khóa chính, Mã yêu cầu
		/// </summary>
		public Guid AdjustmentRequestID { get; set; }

        /// <summary>
        /// Khóa ngoại, ID nhân viên
		/// </summary>
		
		public Guid? FK_EmployeeID { get; set; }

        /// <summary>
        /// Khóa ngoại, ID chấm công gốc
		/// </summary>
		
		public Guid? FK_TimekeepingRecordID { get; set; }

        /// <summary>
        /// Ngày làm việc
		/// </summary>
		public DateTime WorkDate { get; set; }

        /// <summary>
        /// Giờ vào yêu cầu
		/// </summary>
		
		public DateTime? RequestedCheckInTime { get; set; }

        /// <summary>
        /// Giờ ra yêu cầu 
		/// </summary>
		
		public DateTime? RequestedCheckOutTime { get; set; }

        /// <summary>
        /// Lý do yêu cầu
		/// </summary>
		
		public string Reason { get; set; }

        /// <summary>
        /// Trạng thái phê duyệt. "Pending", "Approved", "Rejected"
		/// </summary>
		public string Status { get; set; }

        /// <summary>
        /// Khóa ngoại, ID người phê duyệt
		/// </summary>
		
		public Guid? FK_ApprovedByID { get; set; }

        /// <summary>
        /// Ngày phê duyệt
		/// </summary>
		
		public DateTime? ApprovalDate { get; set; }

        /// <summary>
        /// Ghi chú phê duyệt
		/// </summary>
		
		public string ApprovalNote { get; set; }

        /// <summary>
        /// Ngày tạo
		/// </summary>
		
		public DateTime? CreatedDate { get; set; }

        /// <summary>
        /// Người tạo
		/// </summary>
		
		public string CreateUser { get; set; }

        /// <summary>
        /// Ngày cập nhật
		/// </summary>
		
		public DateTime? LastModifyDate { get; set; }

        /// <summary>
        /// Người cập nhật
		/// </summary>
		
		public string LastModifyUser { get; set; }

        /// <summary>
        /// Trạng thái vô hiệu hóa
		/// </summary>
		public bool Inactive { get; set; }

		/// <summary>
		/// Concurrency token; an update built from a stale copy should fail instead of overwriting
		/// a newer change.
		/// </summary>
		public byte[] RowVersion { get; set; }

    }
}
