/*
 * Input data for a sales team, with required rules on id, name, creator and creation date.
 */
using System; using System.Collections.Generic; using System.Text; using System.ComponentModel.DataAnnotations;
namespace ElleDor.Models { 
    public class CRSalesTeamLogicInputDto { 
		[Required(ErrorMessage ="TeamId Not Empty")]
		public int TeamId { get; set; } 
		[Required(ErrorMessage ="TeamName Not Empty")]
		public string TeamName { get; set; } 
		[Required(ErrorMessage ="CreateUser Not Empty")]
		public string CreateUser { get; set; } 
		/// <summary>
		/// A DateTime cannot be null, so Required never fails here; an unset value is
		/// DateTime.MinValue.
		/// </summary>
		[Required(ErrorMessage ="CreateDate Not Empty")]
		public DateTime CreateDate { get; set; } 
		public string ModifyUser { get; set; } 
		public DateTime ModifyDate { get; set; } 
		public bool Inactive { get; set; } 
		public string KhuVucPhuTrach { get; set; } 
		/// <summary>
		/// Nullable, so it can hold null, unlike TeamId, which defaults to 0.
		/// </summary>
		public int? FK_GroupTeam { get; set; } 
		public string FK_CompanyGroup { get; set; } 
	}
}
