/*
 * Serializable record for a menu role with audit fields and the resolved creator and modifier
 * names.
 */
using System;

namespace ElleDor
{
	[Serializable]
	public class view_MenuRole
	{
		public string Id { get; set; }
		public string Code { get; set; }
		public string RoleName { get; set; }
		public DateTime AtCreatedDate { get; set; }
		public string AtCreatedBy { get; set; }
		/// <summary>
		/// Nullable, so a row can have no last-modified date, unlike AtCreatedDate, which reads
		/// DateTime.MinValue when unset.
		/// </summary>
		public Nullable<DateTime> AtLastModifiedDate { get; set; }
		public string AtLastModifiedBy { get; set; }
		public bool Inactive { get; set; }
		public int Prioty { get; set; }
		public string CreatedByFullName { get; set; }
		public string LastModifiedByFullName { get; set; }
	}
}
