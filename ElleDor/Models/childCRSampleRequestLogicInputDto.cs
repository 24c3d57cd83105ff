/*
 * One detail line of a sample request, carried in
 * CRSampleRequestLogicInputDto.lsCRSampleRequestDetail and tied back by FK_SampleRequestId.
 */
using System; using System.Collections.Generic; using System.Text; using System.ComponentModel.DataAnnotations;
namespace ElleDor.Models { 
    public class childCRSampleRequestLogicInputDto { 
		/// <summary>
		/// Required on a long or a Guid never fails, so 0 and Guid.Empty both pass.
		/// </summary>
		[Required(ErrorMessage ="Id Not Empty")]
		public long Id { get; set; } 
		[Required(ErrorMessage ="FK_SampleRequestId Not Empty")]
		public Guid FK_SampleRequestId { get; set; } 
		public string ProductName { get; set; } 
		public int TargetQuantity { get; set; } 
		public string Note { get; set; } 
		public DateTime CreatedAt { get; set; } 
		public string TradeMark { get; set; } 
		/// <summary>
		/// Nullable, so it may hold null; PackingMasterId below works the same way.
		/// </summary>
		public int? FK_ProductCategory { get; set; } 
		public decimal Price { get; set; } 
		/// <summary>
		/// Held separately from Price and TargetQuantity and not computed in this class.
		/// </summary>
		public decimal TotalPrice { get; set; } 
		public Guid? PackingMasterId { get; set; } 
		public int SttOffSampleRequest { get; set; } 
		public string PackingText { get; set; } 
		public int Rework { get; set; } 
		public decimal FK_SampleDetailStatus { get; set; } 
	}
}
