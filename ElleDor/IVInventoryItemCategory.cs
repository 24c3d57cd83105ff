/*
 * Serializable item category record with code, name, description, account code, inactive flag and
 * audit fields.
 */
using System;

namespace ElleDor
{
	[System.Serializable]
	public class IVInventoryItemCategory
	{

		public Guid CategoryId { get; set; }
		public string CategoryCode { get; set; }
		public string CategoryName { get; set; }
		public bool Inactive { get; set; }
		public string CreateUser { get; set; }
		public DateTime CreateDate { get; set; }
		public string ModifyUser { get; set; }
		public DateTime? ModifyDate { get; set; }
		public string Description { get; set; }
		/// <summary>
		/// A string, as is IVInventoryGroupDetail.AccountCode.
		/// </summary>
		public string AccountCode { get; set; }

	}
}
