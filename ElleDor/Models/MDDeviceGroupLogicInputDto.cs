/*
 * Input for a device group, keyed by a caller-supplied int id.
 */
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    /// <summary>
    /// MDDeviceGroupLogicInputDto
    /// </summary>
    public class MDDeviceGroupLogicInputDto
    {
        /// <summary>
        /// An omitted id binds to 0, which Required accepts.
        /// </summary>
        [Required(ErrorMessage = "Id Not Empty")]
        public int Id { get; set; }
        /// <summary>
        /// These string checks reject null, empty and whitespace-only text.
        /// </summary>
        [Required(ErrorMessage = "GroupName Not Empty")]
        public string GroupName { get; set; }
        [Required(ErrorMessage = "CreateUser Not Empty")]
        public string CreateUser { get; set; }
        public string ModifyUser { get; set; }

    }
}
