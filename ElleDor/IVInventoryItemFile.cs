/*
 * Serializable file record holding a path, file name with extension and a referenced Guid.
 */
using System;

namespace ElleDor
{
	[System.Serializable]
	public class IVInventoryItemFile
	{

		public Guid InventoryFileId { get; set; }
		public string FilePath { get; set; }
		public string FileNameWithExt { get; set; }
		public DateTime? CreateDate { get; set; }
		public string CreateUser { get; set; }
		/// <summary>
		/// A non-nullable Guid; nothing here restricts which record type it points to.
		/// </summary>
		public Guid FK_ReferId { get; set; }

	}
}
