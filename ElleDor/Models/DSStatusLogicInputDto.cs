/*
 * Input data for a design status, carrying its own Guid Id plus name, colour, change flag and sort
 * order.
 */
using System; using System.Collections.Generic; using System.Text; using System.ComponentModel.DataAnnotations;
namespace ElleDor.Models { 
    public class DSStatusLogicInputDto { 
		/// <summary>
		/// Guid.Empty still passes Required, since a Guid is never null.
		/// </summary>
		[Required(ErrorMessage ="Id Not Empty")]
		public Guid Id { get; set; } 
		public string StatusName { get; set; } 
		[Required(ErrorMessage ="CreateUser Not Empty")]
		public string CreateUser { get; set; } 
		[Required(ErrorMessage ="ModifyUser Not Empty")]
		public string ModifyUser { get; set; } 
		public string Color { get; set; } 
		public bool CanChange { get; set; } 
		public int SortIndex { get; set; } 
	}
}
