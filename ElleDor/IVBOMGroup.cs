/*
 * Serializable BOM group record with code, name, description, inactive flag and creation fields,
 * with no logic.
 */
using System;

namespace ElleDor
{
	[System.Serializable]
	public class IVBOMGroup
	{

		public Guid BOMGroupId { get; set; }
		public string GroupCode { get; set; }
		public string GroupName { get; set; }
		public string Description { get; set; }
		public bool Inactive { get; set; }
		public string CreateUser { get; set; }
		public DateTime CreateDate { get; set; }
		/// <summary>
		/// Nullable int, so a group may have no category value.
		/// </summary>
		public int? FK_ProductCategory { get; set; }

	}
}
