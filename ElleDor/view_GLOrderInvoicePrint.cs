namespace ElleDor
{
 using System;

	[Serializable]
	public class view_GLOrderInvoicePrint
	{

		/// <summary>
		/// Id
		/// </summary>
		public System.Guid Id { get; set; }
		/// <summary>
		/// PINumber
		/// </summary>
		public string PINumber { get; set; }
		/// <summary>
		/// PIDate
		/// </summary>
		public System.DateTime PIDate { get; set; }
		/// <summary>
		/// FK_HROrganization
		/// </summary>
		public System.Guid FK_HROrganization { get; set; }
		/// <summary>
		/// FK_CustomerData
		/// </summary>
		public System.Guid? FK_CustomerData { get; set; }
		/// <summary>
		/// FK_SaleAdmin
		/// </summary>
		public string FK_SaleAdmin { get; set; }
		/// <summary>
		/// FK_Sale
		/// </summary>
		public string FK_Sale { get; set; }
		/// <summary>
		/// ConsigneeType
		/// </summary>
		public string ConsigneeType { get; set; }
		/// <summary>
		/// ConsigneeName
		/// </summary>
		public string ConsigneeName { get; set; }
		/// <summary>
		/// ConsigneeAddress
		/// </summary>
		public string ConsigneeAddress { get; set; }
		/// <summary>
		/// NotifyPartyType
		/// </summary>
		public string NotifyPartyType { get; set; }
		/// <summary>
		/// NotifyPartyName
		/// </summary>
		public string NotifyPartyName { get; set; }
		/// <summary>
		/// NotifyPartyAddress
		/// </summary>
		public string NotifyPartyAddress { get; set; }
		/// <summary>
		/// FK_FromPort
		/// </summary>
		public string FK_FromPort { get; set; }
		/// <summary>
		/// FK_ToPort
		/// </summary>
		public string FK_ToPort { get; set; }
		/// <summary>
		/// FK_Country
		/// </summary>
		public System.Int32? FK_Country { get; set; }
		/// <summary>
		/// DistributionMarket
		/// </summary>
		public System.Int32? DistributionMarket { get; set; }
		/// <summary>
		/// DeliveryTerm
		/// </summary>
		public string DeliveryTerm { get; set; }
		/// <summary>
		/// PaymentTerms
		/// </summary>
		public string PaymentTerms { get; set; }
		/// <summary>
		/// FK_BankAccount
		/// </summary>
		public System.Guid? FK_BankAccount { get; set; }
		/// <summary>
		/// CurrencyCode
		/// </summary>
		public string CurrencyCode { get; set; }
		/// <summary>
		/// ExchangeRate
		/// </summary>
		public System.Decimal? ExchangeRate { get; set; }
		/// <summary>
		/// SubTotalAmount
		/// </summary>
		public System.Decimal? SubTotalAmount { get; set; }
		/// <summary>
		/// ExtraChargesTotal
		/// </summary>
		public System.Decimal? ExtraChargesTotal { get; set; }
		/// <summary>
		/// CommissionPercent
		/// </summary>
		public System.Decimal? CommissionPercent { get; set; }
		/// <summary>
		/// CommissionAmount
		/// </summary>
		public System.Decimal? CommissionAmount { get; set; }
		/// <summary>
		/// TotalAmount
		/// </summary>
		public System.Decimal? TotalAmount { get; set; }
		/// <summary>
		/// ActualReceived
		/// </summary>
		public System.Decimal? ActualReceived { get; set; }
		/// <summary>
		/// FK_ContainerType
		/// </summary>
		public System.Int32? FK_ContainerType { get; set; }
		/// <summary>
		/// FK_ContainerSize
		/// </summary>
		public System.Int32? FK_ContainerSize { get; set; }
		/// <summary>
		/// ContainerTotal
		/// </summary>
		public System.Decimal? ContainerTotal { get; set; }
		/// <summary>
		/// Brand
		/// </summary>
		public string Brand { get; set; }
		/// <summary>
		/// Note
		/// </summary>
		public string Note { get; set; }
		/// <summary>
		/// CreateDate
		/// </summary>
		public System.DateTime CreateDate { get; set; }
		/// <summary>
		/// CreateUser
		/// </summary>
		public string CreateUser { get; set; }
		/// <summary>
		/// LastUpdate
		/// </summary>
		public System.DateTime LastUpdate { get; set; }
		/// <summary>
		/// UserUpdate
		/// </summary>
		public string UserUpdate { get; set; }
		/// <summary>
		/// Inactive
		/// </summary>
		public System.Boolean Inactive { get; set; }
		/// <summary>
		/// ComputerWorking
		/// </summary>
		public string ComputerWorking { get; set; }
		/// <summary>
		/// RowVersion
		/// </summary>
		public System.Byte[] RowVersion { get; set; }
		/// <summary>
		/// NgayHenGiaoHang
		/// </summary>
		public System.DateTime NgayHenGiaoHang { get; set; }
		/// <summary>
		/// PortNote
		/// </summary>
		public string PortNote { get; set; }
		/// <summary>
		/// DeliveryMethod
		/// </summary>
		public string DeliveryMethod { get; set; }
		/// <summary>
		/// DepositFromItems
		/// </summary>
		public System.Decimal? DepositFromItems { get; set; }
		/// <summary>
		/// DepositFromCharges
		/// </summary>
		public System.Decimal? DepositFromCharges { get; set; }
		/// <summary>
		/// DepositAmount
		/// </summary>
		public System.Decimal? DepositAmount { get; set; }
		/// <summary>
		/// DepositPercent
		/// </summary>
		public System.Decimal? DepositPercent { get; set; }
		/// <summary>
		/// FixedDepositAmount
		/// </summary>
		public System.Decimal? FixedDepositAmount { get; set; }
		/// <summary>
		/// CustomerName
		/// </summary>
		public string CustomerName { get; set; }
		/// <summary>
		/// CustomerCompanyName
		/// </summary>
		public string CustomerCompanyName { get; set; }
		/// <summary>
		/// CustomerAddress
		/// </summary>
		public string CustomerAddress { get; set; }
		/// <summary>
		/// CompanyAddress
		/// </summary>
		public string CompanyAddress { get; set; }
		/// <summary>
		/// CustomerEmail
		/// </summary>
		public string CustomerEmail { get; set; }
		/// <summary>
		/// CustomerPhone
		/// </summary>
		public string CustomerPhone { get; set; }
		/// <summary>
		/// CompanyTaxCode
		/// </summary>
		public string CompanyTaxCode { get; set; }
		/// <summary>
		/// SellerShortName
		/// </summary>
		public string SellerShortName { get; set; }
		/// <summary>
		/// SellerName
		/// </summary>
		public string SellerName { get; set; }
		/// <summary>
		/// SellerNameEN
		/// </summary>
		public string SellerNameEN { get; set; }
		/// <summary>
		/// FromPortName
		/// </summary>
		public string FromPortName { get; set; }
		/// <summary>
		/// ToPortName
		/// </summary>
		public string ToPortName { get; set; }
		/// <summary>
		/// CountryName
		/// </summary>
		public string CountryName { get; set; }
		/// <summary>
		/// ContainerTypeName
		/// </summary>
		public string ContainerTypeName { get; set; }
		/// <summary>
		/// ContainerSizeName
		/// </summary>
		public string ContainerSizeName { get; set; }
		/// <summary>
		/// BankAccountName
		/// </summary>
		public string BankAccountName { get; set; }
		/// <summary>
		/// BankAccountNo
		/// </summary>
		public string BankAccountNo { get; set; }
		/// <summary>
		/// BankName
		/// </summary>
		public string BankName { get; set; }
		/// <summary>
		/// BankSwiftCode
		/// </summary>
		public string BankSwiftCode { get; set; }
		/// <summary>
		/// BankAddress
		/// </summary>
		public string BankAddress { get; set; }
		/// <summary>
		/// StatusText
		/// </summary>
		public string StatusText { get; set; }
		/// <summary>
		/// SignatureUrl
		/// </summary>
		public string SignatureUrl { get; set; }
		/// <summary>
		/// CreateFullName
		/// </summary>
		public string CreateFullName { get; set; }
		/// <summary>
		/// SaleFullName
		/// </summary>
		public string SaleFullName { get; set; }
		/// <summary>
		/// SaleAdminFullName
		/// </summary>
		public string SaleAdminFullName { get; set; }
		/// <summary>
		/// SaleNickName
		/// </summary>
		public string SaleNickName { get; set; }
		/// <summary>
		/// SaleAdminNickName
		/// </summary>
		public string SaleAdminNickName { get; set; }
		/// <summary>
		/// SaleSignatureImage
		/// </summary>
		public string SaleSignatureImage { get; set; }
		/// <summary>
		/// TenThiTruong
		/// </summary>
		public string TenThiTruong { get; set; }
		/// <summary>
		/// AddressEN
		/// </summary>
		public string AddressEN { get; set; }
		/// <summary>
		/// StampUrl
		/// </summary>
		public string StampUrl { get; set; }
		/// <summary>
		/// Logo
		/// </summary>
		public string Logo { get; set; }
		/// <summary>
		/// DetailBank
		/// </summary>
		public string DetailBank { get; set; }
		/// <summary>
		/// ContainerTypeNameEN
		/// </summary>
		public string ContainerTypeNameEN { get; set; }
		/// <summary>
		/// AdminTeamName
		/// </summary>
		public string AdminTeamName { get; set; }
		/// <summary>
		/// CommisionNote
		/// </summary>
		public string CommisionNote { get; set; }
	}
}
