/*
 * Input data for a proforma header together with its detail lines, which travel in
 * lsCRProformaDetail as childCRProformaLogicInputDto items.
 */
using System; using System.Collections.Generic; using System.Text; using System.ComponentModel.DataAnnotations;
namespace ElleDor.Models { 
    public class CRProformaLogicInputDto { 
		/// <summary>
		/// Only ProformaCode is validated; unset ids and dates keep their defaults of Guid.Empty, 0
		/// and DateTime.MinValue.
		/// </summary>
		[Required(ErrorMessage ="ProformaCode Not Empty")]
		public string ProformaCode { get; set; } 
		public Guid FK_ProformaTypeId { get; set; } 
		public Guid FK_OrganizationId { get; set; } 
		public int FK_DestinationId { get; set; } 
		public DateTime DeliveryDate { get; set; } 
		public int FK_CountryOfOriginId { get; set; } 
		public int FK_StatusId { get; set; } 
		public int FK_LoadingPortId { get; set; } 
		public string MoreInformation { get; set; } 
		public string CreateUser { get; set; } 
		public string ModifyUser { get; set; } 
		/// <summary>
		/// Starts as an empty list, so a header with no lines can still be iterated unless a caller
		/// sets it to null.
		/// </summary>
		public List<childCRProformaLogicInputDto> lsCRProformaDetail { get; set; } = new List<childCRProformaLogicInputDto>();
	}
}
