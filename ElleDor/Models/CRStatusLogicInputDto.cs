/*
 * Input data for a status: a name, the creating and modifying users, and text and background
 * colours, with no rules.
 */
using System; using System.Collections.Generic; using System.Text; using System.ComponentModel.DataAnnotations;
namespace ElleDor.Models { 
    public class CRStatusLogicInputDto { 
		public string StatusName { get; set; } 
		public string CreateUser { get; set; } 
		public string ModifyUser { get; set; } 
		public string TextColor { get; set; } 
		public string BackColor { get; set; } 
	}
}
