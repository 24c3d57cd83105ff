/*
 * Input data for a map image tied to an organization, given by file path and file name with
 * extension.
 */
using System; using System.Collections.Generic; using System.Text; using System.ComponentModel.DataAnnotations;
namespace ElleDor.Models { 
    public class CSCameraMapLogicInputDto { 
		[Required(ErrorMessage ="MapName Not Empty")]
		public string MapName { get; set; } 
		/// <summary>
		/// A Guid is never null, so Guid.Empty meets this rule.
		/// </summary>
		[Required(ErrorMessage ="FK_OrganizationId Not Empty")]
		public Guid FK_OrganizationId { get; set; } 
		[Required(ErrorMessage ="FilePath Not Empty")]
		public string FilePath { get; set; } 
		[Required(ErrorMessage ="FileNameWithExt Not Empty")]
		public string FileNameWithExt { get; set; } 
		public string CreateUser { get; set; } 
	}
}
