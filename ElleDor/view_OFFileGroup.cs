/*
 * Serializable record giving the group FK_Group a RoleFile on the file FK_FileId, with the access
 * mode, LimitTime and details of the file's owner.
 */
using System;

namespace ElleDor
{
	[Serializable]
	public class view_OFFileGroup
	{
		public Guid FK_FileId { get; set; }
		public Guid FK_Group { get; set; }
		public int RoleFile { get; set; }
		public string AddByUser { get; set; }
		public DateTime? AddTime { get; set; }
		public string ModeAccess { get; set; }
		/// <summary>
		/// Unlike AddTime, LimitTime is not nullable, so an unset value reads DateTime.MinValue.
		/// </summary>
		public DateTime LimitTime { get; set; }
		public bool IsAllowAddGroup { get; set; }
		public string SubDepartmentName { get; set; }
		public string DepartmentName { get; set; }
		public string BranchName { get; set; }
		public string ShortName { get; set; }
		public string Description { get; set; }
		public string Owner { get; set; }
		public string OWNFullName { get; set; }
		public int LevelPermission { get; set; }
		public string TextColor { get; set; }
	}
}
