/*
 * Input data for a gateway with address, port, device count and owning factory.
 */
using System; using System.Collections.Generic; using System.Text; using System.ComponentModel.DataAnnotations;
namespace ElleDor.Models { 
    public class GLGatewayLogicInputDto { 
		/// <summary>
		/// GatewayId and FK_FactoryId are value types, so Required accepts 0 and Guid.Empty.
		/// </summary>
		[Required(ErrorMessage ="GatewayId Not Empty")]
		public int GatewayId { get; set; } 
		[Required(ErrorMessage ="GateWayName Not Empty")]
		public string GateWayName { get; set; } 
		public string IPAddress { get; set; } 
		public int Port { get; set; } 
		public int DeviceCount { get; set; } 
		[Required(ErrorMessage ="FK_FactoryId Not Empty")]
		public Guid FK_FactoryId { get; set; } 
		public string CreateUser { get; set; } 
		public string ModifyUser { get; set; } 
	}
}
