using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Lookup row for sample request types, keyed by an int Id.
	/// </summary>
	[Serializable]
	public class CRSampleRequestType
	{
		public int Id { get; set; } // int, Not Null
		public string? TypeName { get; set; } // nvarchar(200), Nullable=True
		public string? Color { get; set; } // nvarchar(50), Nullable=True
	}
}
