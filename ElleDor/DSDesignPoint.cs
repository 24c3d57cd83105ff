using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Points given to a designer for a task on a date; PointValue is stored as given, not derived
	/// here.
	/// </summary>
	[Serializable]
	public class DSDesignPoint
	{
		public Guid Id { get; set; } // uniqueidentifier, Not Null
		public Guid FK_TaskId { get; set; } // uniqueidentifier, Not Null
		public DateTime PointDate { get; set; } // datetime, Not Null
		public string FK_DesignerId { get; set; } = null!; // nvarchar(50), Not Null
		public int PointValue { get; set; } // int, Not Null
	}
}
