/*
 * Serializable group record with no behavior; audit fields pair a required create date with a
 * nullable modify date.
 */
using System;

namespace ElleDor
{
	[System.Serializable]
	public class ITAssetGroup
	{

		public Guid AssetGroupId { get; set; }
		public string GroupName { get; set; }
		public string CreateUser { get; set; }
		public DateTime CreateDate { get; set; }
		public bool Inactive { get; set; }
		public string ModifyUser { get; set; }
		public DateTime? ModifyDate { get; set; }
		/// <summary>
		/// Typed int? to match the int key ITAssetGroupMaster.GroupMasterID; null means no value is
		/// set.
		/// </summary>
		public int? FK_MasterGroup { get; set; }

	}
}
