/*
 * Serializable history entry tying a status text and note to an asset Guid, with creator and
 * creation date.
 */
using System;

namespace ElleDor
{
	[System.Serializable]
	public class ITAssetHistory
	{

		public Guid Id { get; set; }
		public Guid FK_ITAsset { get; set; }
		public string ChangeStatus { get; set; }
		public string Note { get; set; }
		public string CreateUser { get; set; }
		public DateTime CreateDate { get; set; }

	}
}
