/*
 * Serializable row tying an email address and mail type to a supplier Guid.
 */
using System;

namespace ElleDor
{
	[System.Serializable]
	public class IVInventorySupplierEmail
	{

		public Guid ID { get; set; }
		/// <summary>
		/// Guid, the same type as IVInventorySupplier.SupplierId.
		/// </summary>
		public Guid FK_SupplierId { get; set; }
		public string Email { get; set; }
		public string MailType { get; set; }
		public string Note { get; set; }

	}
}
