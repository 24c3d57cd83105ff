/*
 * Holds one row that joins a secure type key, an optional sub-department and an account with their
 * display names; it has no logic, only settable properties.
 */
using System;

namespace ElleDor
{
	[Serializable]
	public class view_OFFileTypeDenySubDepAccount
	{
		/// <summary>
		/// DenyId is the only non-nullable key; FK_SubDepartment may be null.
		/// </summary>
		public Guid DenyId { get; set; }
		/// <summary>
		/// The secure type key is a string, not a Guid.
		/// </summary>
		public string FK_SecureType { get; set; }
		public Guid? FK_SubDepartment { get; set; }
		public string FK_Account { get; set; }
		public string TypeName { get; set; }
		public string TextColor { get; set; }
		public string SubDepartmentName { get; set; }
		public string DepartmentName { get; set; }
		public string BranchName { get; set; }
		public string ShortName { get; set; }
		public string FullName { get; set; }
		public string EmployeeCode { get; set; }
	}
}
