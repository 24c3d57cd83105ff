/*
 * Input data for a device with its gateway, line and last recorded counters.
 */
using System; using System.Collections.Generic; using System.Text; using System.ComponentModel.DataAnnotations;
namespace ElleDor.Models { 
    public class GLDeviceLogicInputDto { 
		/// <summary>
		/// DeviceId passes Required for any value; the counters below default to 0.
		/// </summary>
		[Required(ErrorMessage ="DeviceId Not Empty")]
		public int DeviceId { get; set; } 
		public string DeviceName { get; set; } 
		public int FK_GateWayId { get; set; } 
		public int LastRPM { get; set; } 
		public int LastCount { get; set; } 
		public int LastQC { get; set; } 
		public int LastTherminal { get; set; } 
		public string CreateUser { get; set; } 
		public string MofifyUser { get; set; } 
		/// <summary>
		/// FK_Line is a string, while FK_GateWayId is an int.
		/// </summary>
		public string FK_Line { get; set; } 
	}
}
