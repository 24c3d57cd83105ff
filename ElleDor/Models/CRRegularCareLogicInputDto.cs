/*
 * Input data for a regular-care entry: a name, the creating and modifying users, and text and
 * background colours, none validated.
 */
using System; using System.Collections.Generic; using System.Text; using System.ComponentModel.DataAnnotations;
namespace ElleDor.Models { 
    public class CRRegularCareLogicInputDto { 
		public string RegularCareName { get; set; } 
		public string CreateUser { get; set; } 
		public string ModifyUser { get; set; } 
		public string TextColor { get; set; } 
		public string BackColor { get; set; } 
	}
}
