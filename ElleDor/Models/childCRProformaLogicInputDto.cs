/*
 * One detail line of a proforma, held in CRProformaLogicInputDto.lsCRProformaDetail and linked
 * back by FK_CRProformaId.
 */
using System; using System.Collections.Generic; using System.Text; using System.ComponentModel.DataAnnotations;
namespace ElleDor.Models { 
    public class childCRProformaLogicInputDto { 
		public string NameOfGoods { get; set; } 
		public string Specification { get; set; } 
		public int Quantity { get; set; } 
		public decimal UnitPriceFOB { get; set; } 
		/// <summary>
		/// Stored as given; this class does not derive it from Quantity and UnitPriceFOB.
		/// </summary>
		public decimal TotalAmount { get; set; } 
		public string Remark { get; set; } 
		public Guid FK_CRProformaId { get; set; } 
	}
}
