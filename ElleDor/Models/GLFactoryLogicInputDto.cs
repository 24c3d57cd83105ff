/*
 * Input data for a factory with its organization, location and note.
 */
using System; using System.Collections.Generic; using System.Text; using System.ComponentModel.DataAnnotations;
namespace ElleDor.Models { 
    public class GLFactoryLogicInputDto { 
		[Required(ErrorMessage ="FactoryName Not Empty")]
		public string FactoryName { get; set; } 
		/// <summary>
		/// Has no rule; when unset it is Guid.Empty.
		/// </summary>
		public Guid FK_OrgranizationId { get; set; } 
		public string Location { get; set; } 
		public string Note { get; set; } 
		[Required(ErrorMessage ="CreateUser Not Empty")]
		public string CreateUser { get; set; } 
		public string MofifyUser { get; set; } 
	}
}
