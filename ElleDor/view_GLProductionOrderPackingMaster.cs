namespace ElleDor
{
 using System;

	/// <summary>
	/// Row of the packing master view, keyed by the PackingMasterId Guid that production orders
	/// carry. All five foreign keys are required integers here, unlike in view_GLProductionOrder,
	/// where the same keys are nullable. QOCQuantityOfCont and QuantityOfCont are separate nullable
	/// decimals and are not interchangeable. Specification and Volume are nullable decimals
	/// alongside the VolumeName text. Inactive is nullable, so it carries three states instead of
	/// two.
	/// </summary>
	[Serializable]
	public class view_GLProductionOrderPackingMaster
	{

		/// <summary>
		/// PackingMasterId
		/// </summary>
		public System.Guid PackingMasterId { get; set; }
		/// <summary>
		/// FK_Packaging
		/// </summary>
		public System.Int32 FK_Packaging { get; set; }
		/// <summary>
		/// FK_Volume
		/// </summary>
		public System.Int32 FK_Volume { get; set; }
		/// <summary>
		/// FK_Specifications
		/// </summary>
		public System.Int32 FK_Specifications { get; set; }
		/// <summary>
		/// FK_Cases
		/// </summary>
		public System.Int32 FK_Cases { get; set; }
		/// <summary>
		/// FK_QuantityOfCont
		/// </summary>
		public System.Int32 FK_QuantityOfCont { get; set; }
		/// <summary>
		/// Inactive
		/// </summary>
		public System.Boolean? Inactive { get; set; }
		/// <summary>
		/// CreateUser
		/// </summary>
		public string CreateUser { get; set; }
		/// <summary>
		/// CreateDate
		/// </summary>
		public System.DateTime? CreateDate { get; set; }
		/// <summary>
		/// CreateFullName
		/// </summary>
		public string CreateFullName { get; set; }
		/// <summary>
		/// PackagingName
		/// </summary>
		public string PackagingName { get; set; }
		/// <summary>
		/// VolumeName
		/// </summary>
		public string VolumeName { get; set; }
		/// <summary>
		/// Specification
		/// </summary>
		public System.Decimal? Specification { get; set; }
		/// <summary>
		/// CaseName
		/// </summary>
		public string CaseName { get; set; }
		/// <summary>
		/// QOCQuantityOfCont
		/// </summary>
		public System.Decimal? QOCQuantityOfCont { get; set; }
		/// <summary>
		/// Packing
		/// </summary>
		public string Packing { get; set; }
		/// <summary>
		/// PackingEN
		/// </summary>
		public string PackingEN { get; set; }
		/// <summary>
		/// QuantityOfCont
		/// </summary>
		public System.Decimal? QuantityOfCont { get; set; }
		/// <summary>
		/// Volume
		/// </summary>
		public System.Decimal? Volume { get; set; }
	}
}
