/*
 * Serializable lookup row with an int id, name and color; IVInventoryItem.AssetType is an int? of
 * the same type.
 */
using System;

namespace ElleDor
{
	[System.Serializable]
	public class IVAssetType
	{

		public int Id { get; set; }
		public string AssetName { get; set; }
		public string Color { get; set; }

	}
}
