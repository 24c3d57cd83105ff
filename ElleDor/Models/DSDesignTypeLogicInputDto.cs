/*
 * Input data for a design type with name, users, colour, point value, organization and sort order.
 */
using System; using System.Collections.Generic; using System.Text; using System.ComponentModel.DataAnnotations;
namespace ElleDor.Models { 
    public class DSDesignTypeLogicInputDto { 
		[Required(ErrorMessage ="TypeName Not Empty")]
		public string TypeName { get; set; } 
		[Required(ErrorMessage ="CreateUser Not Empty")]
		public string CreateUser { get; set; } 
		[Required(ErrorMessage ="ModifyUser Not Empty")]
		public string ModifyUser { get; set; } 
		[Required(ErrorMessage ="Color Not Empty")]
		public string Color { get; set; } 
		/// <summary>
		/// PointValue is an int, so Required passes for any number, including 0 and negatives.
		/// </summary>
		[Required(ErrorMessage ="PointValue Not Empty")]
		public int PointValue { get; set; } 
		/// <summary>
		/// No rule here; when unset it is Guid.Empty.
		/// </summary>
		public Guid FK_HROrganizationId { get; set; } 
		public int SortIndex { get; set; } 
	}
}
