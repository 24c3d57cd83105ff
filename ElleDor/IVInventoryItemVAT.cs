/*
 * Serializable VAT lookup row with an int id, nullable rate, description and text color.
 */
using System;

namespace ElleDor
{
	[System.Serializable]
	public class IVInventoryItemVAT
	{

		public int VATId { get; set; }
		public decimal? VATrate { get; set; }
		public string VATDescription { get; set; }
		public string TextColor { get; set; }

	}
}
