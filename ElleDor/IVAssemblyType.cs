/*
 * Serializable lookup row with an int id, a type name and a text color.
 */
using System;

namespace ElleDor
{
	[System.Serializable]
	public class IVAssemblyType
	{

		public int AssemblyTypeId { get; set; }
		public string TypeName { get; set; }
		public string TextColor { get; set; }

	}
}
