namespace ElleDor
{
 using System;

	/// <summary>
	/// Row of the packaging lookup, keyed by an integer PackagingId that FK_Packaging in the
	/// production order views refers to. Inactive and CreateDate are nullable. PackagingNameEN
	/// holds the second language form of the name.
	/// </summary>
	[Serializable]
	public class view_GLProductionOrderPackaging
	{

		/// <summary>
		/// PackagingId
		/// </summary>
		public System.Int32 PackagingId { get; set; }
		/// <summary>
		/// PackagingName
		/// </summary>
		public string PackagingName { get; set; }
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
		/// PackagingNameEN
		/// </summary>
		public string PackagingNameEN { get; set; }
	}
}
