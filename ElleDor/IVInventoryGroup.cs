/*
 * Serializable inventory group record with name, inactive flag, short code, category text and
 * audit fields.
 */
using System;

namespace ElleDor
{
	[System.Serializable]
	public class IVInventoryGroup
	{

		public Guid InventoryItemGroupId { get; set; }
		public string GroupName { get; set; }
		/// <summary>
		/// A plain bool, unlike IVInventoryGroupDetail.Inactive, which is bool?.
		/// </summary>
		public bool Inactive { get; set; }
		public string CreateUser { get; set; }
		public DateTime CreateDate { get; set; }
		public string ModifyUser { get; set; }
		public DateTime? ModifyDate { get; set; }
		public string ShortCode { get; set; }
		public string CategoryBelong { get; set; }

	}
}
