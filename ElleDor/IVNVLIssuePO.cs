using System;

namespace ElleDor
{
    #region [Bang IVNVLIssuePO]
    /// <summary>
    /// Links an issue to a production order, identified by a long id.
    /// </summary>
    [Serializable]
    public class IVNVLIssuePO
    {
        public Guid POLinkId { get; set; }
        public Guid FK_IssueId { get; set; }
        /// <summary>
        /// Unlike the detail row, this production order reference is required here.
        /// </summary>
        public long FK_GLProductionOrder { get; set; }
        /// <summary>ĐỊNH MỨC tổng: TongDM × SL_SP lệnh × SL_phiếu_xuất / SL_lệnh</summary>
        public decimal? PlannedNetWeight { get; set; }
        /// <summary>SL_SP lệnh × SL_phiếu_xuất / SL_lệnh</summary>
        public int? PlannedQty { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// LineNumber is optional, so ordering by it must cope with null.
        /// </summary>
        public int? LineNumber { get; set; }
    }
    #endregion
}
