/*
 * Input for a device record. Name and serial number must be non-blank, the int keys default to 0,
 * and coordinates are kept as text.
 */
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    /// <summary>
    /// MDDeviceLogicInputDto
    /// </summary>
    public class MDDeviceLogicInputDto
    {
        /// <summary>
        /// Null, empty or whitespace-only names fail validation.
        /// </summary>
        [Required(ErrorMessage = "DeviceName Not Empty")]
        public string DeviceName { get; set; }
        [Required(ErrorMessage = "SerialNumber Not Empty")]
        public string SerialNumber { get; set; }
        public string Manufacturer { get; set; }
        /// <summary>
        /// Required on these ints cannot fail, so an omitted key becomes 0.
        /// </summary>
        [Required(ErrorMessage = "FK_MDDeviceGroup Not Empty")]
        public int FK_MDDeviceGroup { get; set; }
        [Required(ErrorMessage = "FK_MDDeviceStatus Not Empty")]
        public int FK_MDDeviceType { get; set; }
        /// <summary>
        /// Carries no attribute and also defaults to 0 when omitted.
        /// </summary>
        public int FK_MDDeviceStatus { get; set; }
        /// <summary>
        /// Coordinates are stored as strings, and no numeric format is checked here.
        /// </summary>
        public string Lat { get; set; }
        public string Lng { get; set; }

    }
}
