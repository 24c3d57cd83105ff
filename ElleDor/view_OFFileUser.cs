/*
 * Serializable record giving the account FK_Account a RoleFile on the file FK_FileId. It also
 * holds who added the grant, the access mode and level, the owner, and the account's company,
 * branch, department and subdepartment names.
 */
using System;

namespace ElleDor
{
	[Serializable]
	public class view_OFFileUser
	{
		public Guid FK_FileId { get; set; }
		public string FK_Account { get; set; }
		public int RoleFile { get; set; }
		public string AddByUser { get; set; }
		public DateTime? AddTime { get; set; }
		public string ModeAccess { get; set; }
		/// <summary>
		/// Not nullable, as in view_OFFileGroup, so an unset value reads DateTime.MinValue.
		/// </summary>
		public DateTime LimitTime { get; set; }
		public bool IsAllowAddUser { get; set; }
		public string AACFullName { get; set; }
		public string Description { get; set; }
		public string ADDFullName { get; set; }
		public string Owner { get; set; }
		public string OWNFullName { get; set; }
		public Guid? FK_SubDepartment { get; set; }
		public int LevelPermission { get; set; }
		public string TextColor { get; set; }
        public string CompanyShortName { get; set; }
        public string BranchName { get; set; }
        public string DepartmentName { get; set; }
        public string SubDepartmentName { get; set; }

    }
}
