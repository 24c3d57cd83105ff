/*
 * Input data for a priority level: its name, colour and the creating and modifying users.
 */
using System; using System.Collections.Generic; using System.Text; using System.ComponentModel.DataAnnotations;
namespace ElleDor.Models { 
    public class DSPriorityLogicInputDto { 
		/// <summary>
		/// These three strings fail validation when null, empty or whitespace; PriorityColor is
		/// unchecked.
		/// </summary>
		[Required(ErrorMessage ="PriorityName Not Empty")]
		public string PriorityName { get; set; } 
		[Required(ErrorMessage ="CreateUser Not Empty")]
		public string CreateUser { get; set; } 
		[Required(ErrorMessage ="ModifyUser Not Empty")]
		public string ModifyUser { get; set; } 
		public string PriorityColor { get; set; } 
	}
}
