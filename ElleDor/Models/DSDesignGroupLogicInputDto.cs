/*
 * Input data for a design group: just its name and the creating and modifying users.
 */
using System; using System.Collections.Generic; using System.Text; using System.ComponentModel.DataAnnotations;
namespace ElleDor.Models { 
    public class DSDesignGroupLogicInputDto { 
		public string GroupName { get; set; } 
		public string CreateUser { get; set; } 
		public string ModifyUser { get; set; } 
	}
}
