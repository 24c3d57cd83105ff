/*
 * Input data for a camera device: network address, login, channel count and optional RTSP and
 * snapshot endpoints.
 */
using System; using System.Collections.Generic; using System.Text; using System.ComponentModel.DataAnnotations;
namespace ElleDor.Models { 
    public class CSCameraDeviceLogicInputDto { 
		[Required(ErrorMessage ="DeviceName Not Empty")]
		public string DeviceName { get; set; } 
		[Required(ErrorMessage ="IpAddress Not Empty")]
		public string IpAddress { get; set; } 
		/// <summary>
		/// Port and TotalChanel are ints, which Required never finds empty, so 0 passes.
		/// </summary>
		[Required(ErrorMessage ="Port Not Empty")]
		public int Port { get; set; } 
		[Required(ErrorMessage ="UserName Not Empty")]
		public string UserName { get; set; } 
		/// <summary>
		/// Required only checks that the password is non-blank; it is held as a plain string in
		/// this object.
		/// </summary>
		[Required(ErrorMessage ="Password Not Empty")]
		public string Password { get; set; } 
		[Required(ErrorMessage ="TotalChanel Not Empty")]
		public int TotalChanel { get; set; } 
		/// <summary>
		/// Optional stream and snapshot settings with no rules; unset ports stay 0.
		/// </summary>
		public string RtspUrl { get; set; } 
		public int RtspPort { get; set; } 
		public string SnapShotUrl { get; set; } 
		public int SnapShotPort { get; set; } 
		/// <summary>
		/// CreateUser is required, but UpdateUser and Note are not.
		/// </summary>
		[Required(ErrorMessage ="CreateUser Not Empty")]
		public string CreateUser { get; set; } 
		public string UpdateUser { get; set; } 
		public string Note { get; set; } 
	}
}
