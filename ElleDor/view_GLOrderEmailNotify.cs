namespace ElleDor
{
 using System;

	/// <summary>
	/// Read-only row of the order e-mail alert view. Only the Id is non-nullable; EmailType may be
	/// null when no type is set.
	/// </summary>
	[Serializable]
	public class view_GLOrderEmailNotify
	{

		/// <summary>
		/// Id
		/// </summary>
		public System.Guid Id { get; set; }
		/// <summary>
		/// EmailAddress
		/// </summary>
		public string EmailAddress { get; set; }
		/// <summary>
		/// EmailType
		/// </summary>
		public System.Int32? EmailType { get; set; }
		/// <summary>
		/// FullName
		/// </summary>
		public string FullName { get; set; }
	}
}
