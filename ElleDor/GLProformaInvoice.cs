/*
 * Serializable header of a proforma invoice. It carries numbering and versioning, parties, ports,
 * terms, currency and money totals, signing details, conversion links and audit fields, all as
 * stored auto-properties with no logic. Callers set every amount, flag and timestamp, and none is
 * derived or checked here.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class GLProformaInvoice
    {
        public Guid Id { get; set; }
        public string PINumber { get; set; }
        /// <summary>
        /// Version, FK_ParentPI and IsLatestVersion are independent values. Nothing here keeps a
        /// single latest row per PINumber or ties Version to the parent chain.
        /// </summary>
        public int Version { get; set; }
        public Guid? FK_ParentPI { get; set; }
        public bool IsLatestVersion { get; set; }
        public DateTime PIDate { get; set; }
        public string Status { get; set; }
        public Guid FK_HROrganization { get; set; }
        public Guid FK_CustomerData { get; set; }
        public string FK_SaleAdmin { get; set; }
        public string FK_Sale { get; set; }
        public string ConsigneeType { get; set; }
        public string ConsigneeName { get; set; }
        public string ConsigneeAddress { get; set; }
        public string NotifyPartyType { get; set; }
        public string NotifyPartyName { get; set; }
        public string NotifyPartyAddress { get; set; }
        public string FK_FromPort { get; set; }
        public string FK_ToPort { get; set; }
        public int? FK_Country { get; set; }
        public string DistributionMarket { get; set; }
        public string DeliveryTerm { get; set; }
        public string PaymentTerms { get; set; }
        public Guid? FK_BankAccount { get; set; }
        public string CurrencyCode { get; set; }
        /// <summary>
        /// ExchangeRate and the main amounts are non-nullable decimals, unlike the nullable ones on
        /// GLProductionOrder. SubTotalAmount, ExtraChargesTotal, CommissionAmount and TotalAmount
        /// are not summed here.
        /// </summary>
        public decimal ExchangeRate { get; set; }
        public decimal SubTotalAmount { get; set; }
        public decimal ExtraChargesTotal { get; set; }
        public decimal? CommissionPercent { get; set; }
        public decimal? CommissionAmount { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal? ActualReceived { get; set; }
        public int? FK_ContainerType { get; set; }
        public int? FK_ContainerSize { get; set; }
        public decimal? ContainerTotal { get; set; }
        public string Brand { get; set; }
        /// <summary>
        /// SignTokenExpiry is only stored. No member of this class compares it with the current
        /// time or clears SignToken.
        /// </summary>
        public Guid? SignToken { get; set; }
        public DateTime? SignTokenExpiry { get; set; }
        public DateTime? SentDate { get; set; }
        public DateTime? ViewedDate { get; set; }
        public DateTime? SignedDate { get; set; }
        public string SignedIP { get; set; }
        public string SignerName { get; set; }
        public string SignatureImagePath { get; set; }
        public string SignedPdfPath { get; set; }
        /// <summary>
        /// FK_ConvertedOrder and ConvertedDate are both nullable and can be set independently of
        /// each other.
        /// </summary>
        public Guid? FK_ConvertedOrder { get; set; }
        public DateTime? ConvertedDate { get; set; }
        public string Note { get; set; }
        public DateTime CreateDate { get; set; }
        public string CreateUser { get; set; }
        public DateTime LastUpdate { get; set; }
        public string UserUpdate { get; set; }
        public bool Inactive { get; set; }
        public string ComputerWorking { get; set; }
        public byte[] RowVersion { get; set; }

        public DateTime? NgayHenGiaoHang { get; set; }
        public string PortNote { get; set; }
        public string DeliveryMethod { get; set; }
        
        /// <summary>
        /// DepositPercent and FixedDepositAmount can both be set at once, and this class does not
        /// pick between them.
        /// </summary>
        public decimal? DepositPercent { get; set; }
        public decimal? FixedDepositAmount { get; set; }
        public string CommisionNote { get; set; }

        public string OldSignedPdfPath { get; set; }
        public int? HideCommision { get; set; }
    }
}
