/*
 * Input for a command sent to a device. It carries request and response JSON as plain strings,
 * plus the times it was received and executed.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    /// <summary>
    /// MDCommandRequestLogicInputDto
    /// </summary>
    public class MDCommandRequestLogicInputDto
    {
        /// <summary>
        /// Required on Guid and int members passes on Guid.Empty and 0.
        /// </summary>
        [Required(ErrorMessage = "FK_MDCommand Not Empty")]
        public Guid FK_MDCommand { get; set; }
        [Required(ErrorMessage = "FK_MDDevice Not Empty")]
        public Guid FK_MDDevice { get; set; }
        [Required(ErrorMessage = "FK_MDCommandStatus Not Empty")]
        public int FK_MDCommandStatus { get; set; }
        /// <summary>
        /// Both JSON payloads are unvalidated strings, and their content is not parsed here.
        /// </summary>
        public string CommandJson { get; set; }
        public string ReponseJson { get; set; }
        /// <summary>
        /// The only check that can fail, rejecting a null or blank creator.
        /// </summary>
        [Required(ErrorMessage = "CreateBy Not Empty")]
        public string CreateBy { get; set; }
        /// <summary>
        /// Non-nullable, so an unset time reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime ReceivedAt { get; set; }
        public DateTime ExecutedAt { get; set; }

    }
}
