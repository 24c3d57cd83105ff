/*
 * Serializable record naming an access mode by AccessId, with its LevelPermission number and
 * TextColor.
 */
using System;

namespace ElleDor
{
	[Serializable]
	public class view_OFFileModeAccess
	{
		public string AccessId { get; set; }
		public string AccessName { get; set; }
		public int LevelPermission { get; set; }
		public string TextColor { get; set; }
	}
}
