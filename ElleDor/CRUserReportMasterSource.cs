using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Links a user to a data source per report type; all three fields are required.
	/// </summary>
	[Serializable]
	public class CRUserReportMasterSource
	{
		public string FK_UserId { get; set; } = null!; // nvarchar(50), Not Null
		public int MasterDataSource { get; set; } // int, Not Null
		public int ReportType { get; set; } // int, Not Null
	}
}
