/*
 * Serializable master record for asset groups, holding a name, description, color and audit
 * fields, with no logic.
 */
using System;

namespace ElleDor
{
	[System.Serializable]
	public class ITAssetGroupMaster
	{

		/// <summary>
		/// An int key, unlike the Guid keys of most classes here; ITAssetGroup.FK_MasterGroup has
		/// the matching int? type.
		/// </summary>
		public int GroupMasterID { get; set; }
		public string MasterName { get; set; }
		public string Description { get; set; }
		public string CreateUser { get; set; }
		public DateTime CreateDate { get; set; }
		public string ModifyUser { get; set; }
		public DateTime? ModifyDate { get; set; }
		public bool Inactive { get; set; }
		public string Color { get; set; }

	}
}
