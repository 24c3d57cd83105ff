/*
 * Serializable link row tying an issue Guid to a production order with planned quantities.
 */
using System;

namespace ElleDor
{
	[System.Serializable]
	public class IVDGIssuePO
	{

		public Guid POLinkId { get; set; }
		public Guid FK_IssueId { get; set; }
		/// <summary>
		/// Non-nullable long, while IVDGIssueDetail.FK_GLProductionOrder is long?.
		/// </summary>
		public long FK_GLProductionOrder { get; set; }
		public int? PlannedTargetQty { get; set; }
		public int? PlannedDetailQty { get; set; }
		public string Note { get; set; }
		public int? LineNumber { get; set; }

	}
}
