/*
 * Input data for a line, keyed by a string Id that must be non-blank.
 */
using System; using System.Collections.Generic; using System.Text; using System.ComponentModel.DataAnnotations;
namespace ElleDor.Models { 
    public class GLLineLogicInputDto { 
		[Required(ErrorMessage ="Id Not Empty")]
		public string Id { get; set; } 
		[Required(ErrorMessage ="LineName Not Empty")]
		public string LineName { get; set; } 
		/// <summary>
		/// UserUpdate and CreateUser have no rules.
		/// </summary>
		public string UserUpdate { get; set; } 
		public string CreateUser { get; set; } 
	}
}
