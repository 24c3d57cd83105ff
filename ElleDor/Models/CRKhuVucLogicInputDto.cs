/*
 * Input data for a KhuVuc record, with DataAnnotations rules that a validator applies.
 */
using System; using System.Collections.Generic; using System.Text; using System.ComponentModel.DataAnnotations;
namespace ElleDor.Models { 
    public class CRKhuVucLogicInputDto { 
		/// <summary>
		/// Required only rejects null, and an int is never null, so any value passes, 0 included.
		/// </summary>
		[Required(ErrorMessage ="KhuVucId Not Empty")]
		public int KhuVucId { get; set; } 
		/// <summary>
		/// Strings marked Required fail when null, empty or only whitespace.
		/// </summary>
		[Required(ErrorMessage ="TenKhuVuc Not Empty")]
		public string TenKhuVuc { get; set; } 
		[Required(ErrorMessage ="CreateUser Not Empty")]
		public string CreateUser { get; set; } 
		public string ModifyUser { get; set; } 
	}
}
