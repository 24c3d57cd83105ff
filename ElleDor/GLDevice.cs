using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Production line device with its last readings; each Last field is null until a reading
	/// arrives.
	/// </summary>
	[Serializable]
	public class GLDevice
	{
		public int DeviceId { get; set; } // int, Not Null
		public string? DeviceName { get; set; } // nvarchar(100), Nullable=True
		public int? FK_GateWayId { get; set; } // int, Nullable=True
		public int? LastRPM { get; set; } // int, Nullable=True
		public int? LastCount { get; set; } // int, Nullable=True
		public int? LastQC { get; set; } // int, Nullable=True
		/// <summary>
		/// decimal(18,0) drops fractions, so a reading of 36.6 is stored as 37.
		/// </summary>
		public decimal? LastTherminal { get; set; } // decimal(18,0), Nullable=True
		public bool? Inactive { get; set; } // bit, Nullable=True
		public string? CreateUser { get; set; } // nvarchar(20), Nullable=True
		public DateTime? CreateDate { get; set; } // datetime, Nullable=True
		public string? MofifyUser { get; set; } // nvarchar(20), Nullable=True
		public DateTime? ModifyDate { get; set; } // datetime, Nullable=True
		public string? FK_GLine { get; set; } // nvarchar(20), Nullable=True
		public int? LastStatus { get; set; } // int, Nullable=True
	}
}
