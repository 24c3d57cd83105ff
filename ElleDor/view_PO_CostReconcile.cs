/*
 * Serializable record for one PO_Id and its GL_OrderId. It holds planned and processed figures,
 * inbound and outbound totals with their counts and last dates, and gap values with a Status
 * string.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_PO_CostReconcile
    {
        public long PO_Id { get; set; }
        public Guid GL_OrderId { get; set; }
        public Guid? BTP_Id { get; set; }
        public Guid? TP_Id { get; set; }

        public string BTP_Name { get; set; }
        public string TP_Name { get; set; }

        public string GL_OrderNo { get; set; }
        public string CustomerName { get; set; }

        /// <summary>
        /// Planned and processed figures are nullable, so a missing figure stays null instead of
        /// reading as zero.
        /// </summary>
        public decimal? PO_PlannedKg { get; set; }
        public int? PO_PlannedTarget { get; set; }
        public int? PO_PlannedDetail { get; set; }

        public decimal? PO_ProcessedKg { get; set; }
        public int? PO_ProcessedTarget { get; set; }
        public int? PO_ProcessedDetail { get; set; }

        /// <summary>
        /// The inbound and outbound totals and the AsmCount fields are not nullable, so they read
        /// zero when unset.
        /// </summary>
        public decimal TotalInQty_FromAssembly { get; set; }
        public decimal TotalInQty_FromOutput { get; set; }
        public decimal TotalInCost { get; set; }
        public DateTime? LastInDate { get; set; }
        public int AsmCount_In { get; set; }

        public decimal TotalOutCost { get; set; }
        public decimal TotalOutMain { get; set; }
        public decimal TotalOutSupp { get; set; }
        public DateTime? LastOutDate { get; set; }
        public int AsmCount_Out { get; set; }

        /// <summary>
        /// UnitCostActual and the gap fields are nullable decimals, so a gap that was never filled
        /// in is null, not zero.
        /// </summary>
        public decimal? UnitCostActual { get; set; }
        public decimal? CostGap { get; set; }
        public decimal? CostGapPct { get; set; }
        public decimal? QtyGap { get; set; }
        public decimal? QtyGapPct { get; set; }
        public string Status { get; set; }
    }
}
