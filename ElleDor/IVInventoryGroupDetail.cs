/*
 * Serializable sub-group record tied to a group Guid, with name, prefix code, account code and
 * audit fields.
 */
using System;

namespace ElleDor
{
	[System.Serializable]
	public class IVInventoryGroupDetail
	{

		public Guid GroupDetailId { get; set; }
		public string GroupDetailName { get; set; }
		public Guid FK_InventoryGroupId { get; set; }
		public string CreateUser { get; set; }
		public DateTime CreateDate { get; set; }
		public string ModifyUser { get; set; }
		public DateTime? ModifyDate { get; set; }
		/// <summary>
		/// bool?, so null is a third state besides true and false.
		/// </summary>
		public bool? Inactive { get; set; }
		public string PrefixCode { get; set; }
		public string AccountCode { get; set; }

	}
}
