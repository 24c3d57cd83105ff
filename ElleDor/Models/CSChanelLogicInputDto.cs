/*
 * Input data for one channel of a camera device, pointed to by FK_Device and numbered by
 * CameraIndex.
 */
using System; using System.Collections.Generic; using System.Text; using System.ComponentModel.DataAnnotations;
namespace ElleDor.Models { 
    public class CSChanelLogicInputDto { 
		[Required(ErrorMessage ="ChanelName Not Empty")]
		public string ChanelName { get; set; } 
		[Required(ErrorMessage ="FK_Device Not Empty")]
		public Guid FK_Device { get; set; } 
		/// <summary>
		/// Any int, 0 included, satisfies Required here.
		/// </summary>
		[Required(ErrorMessage ="CameraIndex Not Empty")]
		public int CameraIndex { get; set; } 
		public string CreateUser { get; set; } 
		public string UpdateUser { get; set; } 
		public string ImageChanel { get; set; } 
	}
}
