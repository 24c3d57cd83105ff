/*
 * Serializable currency row keyed by a string code rather than a Guid or int.
 */
using System;

namespace ElleDor
{
	[System.Serializable]
	public class IVCurrency
	{

		public string CurrencyCode { get; set; }
		public string CurrencyName { get; set; }
		public string Symbol { get; set; }
		/// <summary>
		/// bool? here, so each flag has three states: true, false or null.
		/// </summary>
		public bool? IsBaseCurrency { get; set; }
		public int? DecimalPlaces { get; set; }
		public bool? Inactive { get; set; }

	}
}
