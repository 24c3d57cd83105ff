namespace ElleDor
{
 using System;

	/// <summary>
	/// Row of the order attachment view, linked to its order by FK_Order. CreateDate, Inactive and
	/// NgayOrder are non-nullable, so a row always carries them. FileType, RefId, OnlineSignature,
	/// ModeIcon and BadgeIcon are nullable and can be absent on any row. The type is marked
	/// Serializable, so renaming or retyping a property changes what earlier serialized copies map
	/// to.
	/// </summary>
	[Serializable]
	public class view_GLOrderFileUpload
	{

		/// <summary>
		/// Id
		/// </summary>
		public System.Guid Id { get; set; }
		/// <summary>
		/// FK_Order
		/// </summary>
		public System.Guid FK_Order { get; set; }
		/// <summary>
		/// title
		/// </summary>
		public string Title { get; set; }
		/// <summary>
		/// FilePath
		/// </summary>
		public string FilePath { get; set; }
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
		/// FileNameWithExt
		/// </summary>
		public string FileNameWithExt { get; set; }
		/// <summary>
		/// CreateUserFullName
		/// </summary>
		public string CreateUserFullName { get; set; }
		/// <summary>
		/// CloudCount
		/// </summary>
		public System.Int32? CloudCount { get; set; }
		/// <summary>
		/// SoPi
		/// </summary>
		public string SoPi { get; set; }
		/// <summary>
		/// GroupFile
		/// </summary>
		public string GroupFile { get; set; }
		/// <summary>
		/// NgayOrder
		/// </summary>
		public System.DateTime NgayOrder { get; set; }
		/// <summary>
		/// ShortName
		/// </summary>
		public string ShortName { get; set; }
		/// <summary>
		/// FileType
		/// </summary>
		public System.Int32? FileType { get; set; }
		/// <summary>
		/// RefId
		/// </summary>
		public System.Guid? RefId { get; set; }
		/// <summary>
		/// OnlineSignature
		/// </summary>
		public System.Boolean? OnlineSignature { get; set; }
		/// <summary>
		/// ModeIcon
		/// </summary>
		public System.Int32? ModeIcon { get; set; }
		/// <summary>
		/// Tooltip
		/// </summary>
		public string Tooltip { get; set; }
		/// <summary>
		/// BadgeIcon
		/// </summary>
		public System.Int32? BadgeIcon { get; set; }
	}
}
