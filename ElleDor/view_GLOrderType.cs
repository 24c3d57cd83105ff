namespace ElleDor
{
 using System;

	/// <summary>
	/// Row of the order type lookup. IsFund and Inactive are required flags, and LastUpdate is
	/// nullable while CreateDate is not, so a type that has never been edited has no update date.
	/// </summary>
	[Serializable]
	public class view_GLOrderType
	{

		/// <summary>
		/// Id
		/// </summary>
		public System.Guid Id { get; set; }
		/// <summary>
		/// OrderTypeCode
		/// </summary>
		public string OrderTypeCode { get; set; }
		/// <summary>
		/// OrderTypeName
		/// </summary>
		public string OrderTypeName { get; set; }
		/// <summary>
		/// IsFund
		/// </summary>
		public System.Boolean IsFund { get; set; }
		/// <summary>
		/// LastUpdate
		/// </summary>
		public System.DateTime? LastUpdate { get; set; }
		/// <summary>
		/// UserUpdate
		/// </summary>
		public string UserUpdate { get; set; }
		/// <summary>
		/// CreateDate
		/// </summary>
		public System.DateTime CreateDate { get; set; }
		/// <summary>
		/// CreateUser
		/// </summary>
		public string CreateUser { get; set; }
		/// <summary>
		/// Inactive
		/// </summary>
		public System.Boolean Inactive { get; set; }
		/// <summary>
		/// CreateFullName
		/// </summary>
		public string CreateFullName { get; set; }
		/// <summary>
		/// UpdateFullName
		/// </summary>
		public string UpdateFullName { get; set; }
	}
}
