using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Alert type keyed by a string code; Severity is free text of up to 20 characters.
	/// </summary>
	[Serializable]
	public class GLAlertType
	{
		public string AlertCode { get; set; } = null!; // nvarchar(50), Not Null
		public string? Description { get; set; } // nvarchar(250), Nullable=True
		public string? Color { get; set; } // nvarchar(30), Nullable=True
		public string? Severity { get; set; } // nvarchar(20), Nullable=True
	}
}
