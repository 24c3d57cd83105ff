/*
 * Holds one flat proforma invoice row as a property bag with no behavior. Totals, deposits,
 * signing data and the Can* flags are all set by whatever fills the row, and nothing here checks
 * one value against another. Core values such as Id, Version, IsLatestVersion, PIDate,
 * ExchangeRate, SubTotalAmount, TotalAmount, CreateDate, LastUpdate and Inactive are non-nullable
 * and read as type defaults when unset. Most other numbers, dates and Guids are nullable, and
 * string fields start as null rather than empty.
 */
using System;
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;
namespace ElleDor 
{
	[Serializable]
	public class view_GLProformaInvoice 
	{
		public  Guid Id { get; set; } 
		public  string PINumber { get; set; } 
		/// <summary>
		/// Version, FK_ParentPI and IsLatestVersion are independent settable values. Nothing in
		/// this class keeps IsLatestVersion consistent with Version or with the parent link.
		/// </summary>
		public  int Version { get; set; } 
		public  Guid? FK_ParentPI { get; set; } 
		public  bool IsLatestVersion { get; set; } 
		public  DateTime PIDate { get; set; } 
		public  string Status { get; set; } 
		public  Guid FK_HROrganization { get; set; } 
		public  Guid FK_CustomerData { get; set; } 
		public  string FK_SaleAdmin { get; set; } 
		public  string FK_Sale { get; set; } 
		public  string ConsigneeType { get; set; } 
		public  string ConsigneeName { get; set; } 
		public  string ConsigneeAddress { get; set; } 
		public  string NotifyPartyType { get; set; } 
		public  string NotifyPartyName { get; set; } 
		public  string NotifyPartyAddress { get; set; } 
		public  string FK_FromPort { get; set; } 
		public  string FK_ToPort { get; set; } 
		public  int? FK_Country { get; set; } 
		public  string DistributionMarket { get; set; } 
		public  string DeliveryTerm { get; set; } 
		public  string PaymentTerms { get; set; } 
		public  Guid? FK_BankAccount { get; set; } 
		public  string CurrencyCode { get; set; } 
		/// <summary>
		/// ExchangeRate is a non-nullable decimal here but decimal? on
		/// view_GLProductionOrderPending. Copying from that class needs ?? or .Value, and an unset
		/// value here reads as 0.
		/// </summary>
		public  decimal ExchangeRate { get; set; } 
		/// <summary>
		/// SubTotalAmount, ExtraChargesTotal, CommissionAmount and TotalAmount are stored values.
		/// None is computed here from the others or from item rows.
		/// </summary>
		public  decimal SubTotalAmount { get; set; } 
		public  decimal ExtraChargesTotal { get; set; } 
		public  decimal? CommissionPercent { get; set; } 
		public  decimal? CommissionAmount { get; set; } 
		public  decimal TotalAmount { get; set; } 
		public  decimal? ActualReceived { get; set; } 
		public  int? FK_ContainerType { get; set; } 
		public  int? FK_ContainerSize { get; set; } 
		public  decimal? ContainerTotal { get; set; } 
		public  string Brand { get; set; } 
		/// <summary>
		/// SignToken and SignTokenExpiry are separately nullable, so a token can be present with no
		/// expiry. Any expiry check has to handle null before comparing times.
		/// </summary>
		public  Guid? SignToken { get; set; } 
		public  DateTime? SignTokenExpiry { get; set; } 
		public  DateTime? SentDate { get; set; } 
		public  DateTime? ViewedDate { get; set; } 
		public  DateTime? SignedDate { get; set; } 
		public  string SignedIP { get; set; } 
		public  string SignerName { get; set; } 
		public  string SignatureImagePath { get; set; } 
		public  string SignedPdfPath { get; set; } 
		public  Guid? FK_ConvertedOrder { get; set; } 
		public  DateTime? ConvertedDate { get; set; } 
		public  string Note { get; set; } 
		public  DateTime CreateDate { get; set; } 
		public  string CreateUser { get; set; } 
		public  DateTime LastUpdate { get; set; } 
		public  string UserUpdate { get; set; } 
		public  bool Inactive { get; set; } 
		public  string ComputerWorking { get; set; } 
		/// <summary>
		/// RowVersion is a byte array, so == and Equals compare references, not contents. Comparing
		/// two versions by value needs SequenceEqual or similar.
		/// </summary>
		public  byte[] RowVersion { get; set; } 
		public  DateTime? NgayHenGiaoHang { get; set; } 
		public  string PortNote { get; set; } 
		public  string DeliveryMethod { get; set; } 
		/// <summary>
		/// All the deposit values are decimal?. Lifted arithmetic makes DepositFromItems +
		/// DepositFromCharges null if either is null, so a sum needs ?? 0 on each operand.
		/// </summary>
		public  decimal? DepositFromItems { get; set; } 
		public  decimal? DepositFromCharges { get; set; } 
		public  decimal? DepositAmount { get; set; } 
		public  decimal? DepositPercent { get; set; } 
		public  decimal? FixedDepositAmount { get; set; } 
		public  string CustomerName { get; set; } 
		public  string CustomerCompanyName { get; set; } 
		public  string CustomerAddress { get; set; } 
		public  string CompanyAddress { get; set; } 
		public  string CustomerEmail { get; set; } 
		public  string CustomerPhone { get; set; } 
		public  string CompanyTaxCode { get; set; } 
		public  string SellerShortName { get; set; } 
		public  string SellerName { get; set; } 
		public  string SellerNameEN { get; set; } 
		public  string FromPortName { get; set; } 
		public  string ToPortName { get; set; } 
		public  string CountryName { get; set; } 
		public  string ContainerTypeName { get; set; } 
		public  string ContainerSizeName { get; set; } 
		public  string BankAccountName { get; set; } 
		public  string BankAccountNo { get; set; } 
		public  string BankName { get; set; } 
		public  string BankSwiftCode { get; set; } 
		public  string BankAddress { get; set; } 
		public  string StatusText { get; set; } 
		/// <summary>
		/// CanEdit through CanCancel are bool?, so a plain if (row.CanEdit) does not compile.
		/// Testing == true makes null count as false.
		/// </summary>
		public  bool? CanEdit { get; set; } 
		public  bool? CanSign { get; set; } 
		public  bool? CanConvert { get; set; } 
		public  bool? CanCreateRevision { get; set; } 
		public  bool? CanCancel { get; set; } 
		public  string SignatureUrl { get; set; } 
		public  string CreateFullName { get; set; } 
		public  string SaleFullName { get; set; } 
		public  string SaleAdminFullName { get; set; } 
		public  string SaleNickName { get; set; } 
		public  string SaleAdminNickName { get; set; } 
		public  string SaleSignatureImage { get; set; } 
		public  string TenThiTruong { get; set; } 
		public  string AddressEN { get; set; } 
		public  string StampUrl { get; set; } 
		public  string Logo { get; set; } 
		public  string DetailBank { get; set; } 
		public  string ContainerTypeNameEN { get; set; } 
		public  string AdminTeamName { get; set; } 
		public  string CommisionNote { get; set; } 
		/// <summary>
		/// HideCommision is int?, not bool, so callers test its number. null and 0 are distinct
		/// values.
		/// </summary>
		public  int? HideCommision { get; set; }
	}
}
