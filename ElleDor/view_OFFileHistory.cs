/*
 * Serializable record of one log entry for the file FK_File, followed by fields that describe that
 * file's code, owner, status and access.
 */
using System;

namespace ElleDor
{
	[Serializable]
	public class view_OFFileHistory
	{
		public Guid Id { get; set; }
		public Guid FK_File { get; set; }
		/// <summary>
		/// LogTime is nullable, while LogType defaults to 0 when unset.
		/// </summary>
		public DateTime? LogTime { get; set; }
		public string LogUser { get; set; }
		public string Description { get; set; }
		public int LogType { get; set; }
		public string ComputerName { get; set; }
		public string IpAddress { get; set; }
		public string LGAFullName { get; set; }

		public string FileDescription { get; set; }
		public string FileCode { get; set; }
		public string OwnerFullName { get; set; }
		public string StatusName { get; set; }
		public string StatusColor { get; set; }
		public string AccessName { get; set; }
		public string AccessColor { get; set; }

	}
}
