namespace ElleDor
{
 using System;

	/// <summary>
	/// Row of the order extra-charge view, keyed to its parent by FK_PI. Amount, Quantity, Price
	/// and both deposit fields are nullable, so any sum over these rows must treat a missing value
	/// explicitly rather than assume zero. ChargeName and ChargeNameEN carry the same charge in two
	/// languages for printing.
	/// </summary>
	[Serializable]
	public class view_GLOrderExtraCharge
	{

		/// <summary>
		/// Id
		/// </summary>
		public System.Guid Id { get; set; }
		/// <summary>
		/// FK_PI
		/// </summary>
		public System.Guid FK_PI { get; set; }
		/// <summary>
		/// Stt
		/// </summary>
		public System.Int32? Stt { get; set; }
		/// <summary>
		/// ChargeType
		/// </summary>
		public string ChargeType { get; set; }
		/// <summary>
		/// Description
		/// </summary>
		public string Description { get; set; }
		/// <summary>
		/// Amount
		/// </summary>
		public System.Decimal? Amount { get; set; }
		/// <summary>
		/// Quantity
		/// </summary>
		public System.Int32? Quantity { get; set; }
		/// <summary>
		/// Price
		/// </summary>
		public System.Decimal? Price { get; set; }
		/// <summary>
		/// DepositAmount
		/// </summary>
		public System.Decimal? DepositAmount { get; set; }
		/// <summary>
		/// DepositPercent
		/// </summary>
		public System.Decimal? DepositPercent { get; set; }
		/// <summary>
		/// ChargeNameEN
		/// </summary>
		public string ChargeNameEN { get; set; }
		/// <summary>
		/// ChargeName
		/// </summary>
		public string ChargeName { get; set; }
	}
}
