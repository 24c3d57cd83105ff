/*
 * Serializable record of a file type Id with its TypeName, Extension and an EncryptType int.
 */
using System;

namespace ElleDor
{
	[Serializable]
	public class view_OFSecureType
	{
		public string Id { get; set; }
		public string TypeName { get; set; }
		public string Extension { get; set; }
		public int EncryptType { get; set; }
	}
}
