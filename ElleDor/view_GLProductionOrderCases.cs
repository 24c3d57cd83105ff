namespace ElleDor
{
 using System;

	/// <summary>
	/// Row of the case lookup, keyed by an integer CaseId that FK_Cases in the production order
	/// views refers to. Inactive and CreateDate are nullable. CaseName and CaseNameEN give two
	/// language forms of the same case.
	/// </summary>
	[Serializable]
	public class view_GLProductionOrderCases
	{

		/// <summary>
		/// CaseId
		/// </summary>
		public System.Int32 CaseId { get; set; }
		/// <summary>
		/// CaseName
		/// </summary>
		public string CaseName { get; set; }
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
		/// CaseNameEN
		/// </summary>
		public string CaseNameEN { get; set; }
	}
}
