/*
 * Input data for a sample request: the customer and delivery method it needs, approval,
 * processing, sending and feedback fields, currency details, receiver details, and its detail
 * lines in lsCRSampleRequestDetail.
 */
using System; using System.Collections.Generic; using System.Text; using System.ComponentModel.DataAnnotations;
namespace ElleDor.Models { 
    public class CRSampleRequestLogicInputDto { 
		[Required(ErrorMessage ="SampleCode Not Empty")]
		public string SampleCode { get; set; } 
		/// <summary>
		/// A Guid is never null, so Required passes even for Guid.Empty.
		/// </summary>
		[Required(ErrorMessage ="FK_CustomerDataId Not Empty")]
		public Guid FK_CustomerDataId { get; set; } 
		public string ProductInfo { get; set; } 
		public string FK_Sale { get; set; } 
		public string FK_SaleAdmin { get; set; } 
		public string CreateUser { get; set; } 
		/// <summary>
		/// The date fields are non-nullable, so an unset one holds DateTime.MinValue rather than
		/// null, unlike DeadlineDate below.
		/// </summary>
		public DateTime ApprovedDate { get; set; } 
		public string ApprovedUser { get; set; } 
		public string ApprovedNote { get; set; } 
		public DateTime BeginProcessDate { get; set; } 
		public string BeginProcessUser { get; set; } 
		public string ProcessNote { get; set; } 
		public DateTime EndProcessDate { get; set; } 
		public DateTime SendDate { get; set; } 
		public string SendUser { get; set; } 
		public DateTime DeliveryDate { get; set; } 
		public string FeedbackNote { get; set; } 
		public DateTime FeedbackDate { get; set; } 
		public string FeedbackUser { get; set; } 
		public int FK_FeedbackStatus { get; set; } 
		public int FK_SampleStatus { get; set; } 
		/// <summary>
		/// Any int satisfies Required, so a delivery method of 0 still passes.
		/// </summary>
		[Required(ErrorMessage ="FK_DeliveryMethod Not Empty")]
		public int FK_DeliveryMethod { get; set; } 
		public int IsPay { get; set; } 
		public int FK_SampleType { get; set; } 
		public bool IsCustomer { get; set; } 
		public string CurrencyCode { get; set; } 
		/// <summary>
		/// A decimal keeps exact base-10 digits for the rate; unset it is 0.
		/// </summary>
		public decimal ExchangeRate { get; set; } 
		/// <summary>
		/// Nullable, so it stays null when no deadline value is supplied.
		/// </summary>
		public DateTime? DeadlineDate { get; set; } 
		public Guid FK_Company { get; set; } 
		/// <summary>
		/// Nullable Guid that stays null when not supplied, unlike FK_Company, which defaults to
		/// Guid.Empty.
		/// </summary>
		public Guid? RefId { get; set; } 
		public string MarketCountry { get; set; } 
		public string ReceiptName { get; set; } 
		public string ReceiptAddress { get; set; } 
		public string ReceiptPhone { get; set; } 
		/// <summary>
		/// Starts empty, so a request without detail rows still has a list to iterate.
		/// </summary>
		public List<childCRSampleRequestLogicInputDto> lsCRSampleRequestDetail { get; set; } = new List<childCRSampleRequestLogicInputDto>();
	}
}
