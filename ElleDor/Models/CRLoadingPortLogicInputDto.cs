/*
 * Input data for a loading port, keyed by a string LoadingPortId that must be present.
 */
using System; using System.Collections.Generic; using System.Text; using System.ComponentModel.DataAnnotations;
namespace ElleDor.Models { 
    public class CRLoadingPortLogicInputDto { 
		/// <summary>
		/// Rejects a null, empty or whitespace-only id; the other fields have no rules.
		/// </summary>
		[Required(ErrorMessage ="LoadingPortId Not Empty")]
		public string LoadingPortId { get; set; } 
		public string LoadingPortName { get; set; } 
		public string UnLoCode { get; set; } 
		public string CreateUser { get; set; } 
		public string ModifyUser { get; set; } 
		public int PortType { get; set; } 
	}
}
