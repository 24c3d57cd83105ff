using System;

namespace ElleDor
{
/// <summary>
/// Command status lookup with user names joined in.
/// </summary>
[Serializable]
	public class view_MDCommandStatus
	{
		public int Id
		{
			get;
			set;
		}
		public string StatusName
		{
			get;
			set;
		}
		/// <summary>
		/// Trạng thái ngưng hoạt động
		/// </summary>
		public bool Inactive
		{
			get;
			set;
		}
		/// <summary>
		/// Người tạo tài khoản @Email
		/// </summary>
		public string CreateUser
		{
			get;
			set;
		}
		/// <summary>
		/// Ngày tạo tài khoản
		/// </summary>
		public DateTime CreateDate
		{
			get;
			set;
		}
		/// <summary>
		/// Người sửa tài khoản @Email
		/// </summary>
		public string ModifyUser
		{
			get;
			set;
		}
		/// <summary>
		/// Ngày chỉnh sửa tài khoản
		/// </summary>
		public DateTime? ModifyDate
		{
			get;
			set;
		}
		public string CreateFullName
		{
			get;
			set;
		}
		public string ModifyFullName
		{
			get;
			set;
		}
	}
}
