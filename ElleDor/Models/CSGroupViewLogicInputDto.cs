/*
 * Input data for a group view with name, image, colour, sort order and owning organization.
 */
using System; using System.Collections.Generic; using System.Text; using System.ComponentModel.DataAnnotations;
namespace ElleDor.Models { 
    public class CSGroupViewLogicInputDto { 
		public string GroupName { get; set; } 
		public string GroupImage { get; set; } 
		/// <summary>
		/// A bool always has a value, so both true and false pass Required.
		/// </summary>
		[Required(ErrorMessage ="IsPublic Not Empty")]
		public bool IsPublic { get; set; } 
		[Required(ErrorMessage ="CreateUser Not Empty")]
		public string CreateUser { get; set; } 
		public string TextColor { get; set; } 
		public Guid FK_OrganizationID { get; set; } 
		public int SortIndex { get; set; } 
	}
}
