/*
 * Input data for a product category, with required-field rules on its id, code and names.
 */
using System; using System.Collections.Generic; using System.Text; using System.ComponentModel.DataAnnotations;
namespace ElleDor.Models { 
    public class CRProductCategoryLogicInputDto { 
		/// <summary>
		/// An int is never null, so Required accepts any CategoryId, 0 included.
		/// </summary>
		[Required(ErrorMessage ="CategoryId Not Empty")]
		public int CategoryId { get; set; } 
		/// <summary>
		/// String fields marked Required fail when null, empty or only whitespace.
		/// </summary>
		[Required(ErrorMessage ="CategoryCode Not Empty")]
		public string CategoryCode { get; set; } 
		[Required(ErrorMessage ="CatergoryName Not Empty")]
		public string CatergoryName { get; set; } 
		[Required(ErrorMessage ="CreateUser Not Empty")]
		public string CategoryNameVN { get; set; } 
		public string CreateUser { get; set; } 
		public string ModifyUser { get; set; } 
	}
}
