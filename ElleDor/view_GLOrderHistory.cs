namespace ElleDor
{
 using System;

	/// <summary>
	/// Row of the order change-history view, tied to its order through FK_OrderId. BeforeUpdate and
	/// AfterUpdate are kept as plain strings, so comparing two states means comparing text as
	/// stored. All three dates are non-nullable, so a missing date in the source arrives as
	/// DateTime's default rather than null.
	/// </summary>
	[Serializable]
	public class view_GLOrderHistory
	{

		/// <summary>
		/// Id
		/// </summary>
		public System.Guid Id { get; set; }
		/// <summary>
		/// FK_OrderId
		/// </summary>
		public System.Guid FK_OrderId { get; set; }
		/// <summary>
		/// CreateDate
		/// </summary>
		public System.DateTime CreateDate { get; set; }
		/// <summary>
		/// CreateUser
		/// </summary>
		public string CreateUser { get; set; }
		/// <summary>
		/// ComputerInfo
		/// </summary>
		public string ComputerInfo { get; set; }
		/// <summary>
		/// BeforeUpdate
		/// </summary>
		public string BeforeUpdate { get; set; }
		/// <summary>
		/// AfterUpdate
		/// </summary>
		public string AfterUpdate { get; set; }
		/// <summary>
		/// CreateUserFullname
		/// </summary>
		public string CreateUserFullname { get; set; }
		/// <summary>
		/// NgayOrder
		/// </summary>
		public System.DateTime NgayOrder { get; set; }
		/// <summary>
		/// NgayHenGiaoHang
		/// </summary>
		public System.DateTime NgayHenGiaoHang { get; set; }
		/// <summary>
		/// LastUpdate
		/// </summary>
		public System.DateTime LastUpdate { get; set; }
	}
}
