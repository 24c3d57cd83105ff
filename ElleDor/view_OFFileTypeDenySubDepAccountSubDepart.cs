/*
 * Serializable record of one deny entry keyed by DenyId, tying an FK_SecureType to an
 * FK_SubDepartment and an FK_Account, with names resolved up to the organization. All of its
 * hierarchy keys are nullable.
 */
using System;

namespace ElleDor
{
	[Serializable]
	public class view_OFFileTypeDenySubDepAccountSubDepart
	{
		public Guid DenyId { get; set; }
		public string FK_SecureType { get; set; }
		public Guid? FK_SubDepartment { get; set; }
		public string FK_Account { get; set; }
		public string TypeName { get; set; }
		public string TextColor { get; set; }
		public string SubDepartmentName { get; set; }
		public Guid? DepartmentID { get; set; }
		public string DepartmentName { get; set; }
		public int? BranchId { get; set; }
		public string BranchName { get; set; }
		public Guid? OrganizationID { get; set; }
		public string ShortName { get; set; }
	}
}
