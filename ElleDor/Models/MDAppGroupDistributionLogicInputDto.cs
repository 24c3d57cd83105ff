/*
 * Input linking an app to a device group for a time window. It mirrors the device-level
 * distribution input, except that the group key is an int.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    /// <summary>
    /// MDAppGroupDistributionLogicInputDto
    /// </summary>
    public class MDAppGroupDistributionLogicInputDto
    {
        [Required(ErrorMessage = "Id Not Empty")]
        public Guid Id { get; set; }
        [Required(ErrorMessage = "FK_MDApp Not Empty")]
        public Guid FK_MDApp { get; set; }
        /// <summary>
        /// The group key is an int here, while the app key is a Guid. Required accepts 0, so an
        /// omitted group reads as group 0.
        /// </summary>
        [Required(ErrorMessage = "FK_MDDeviceGroup Not Empty")]
        public int FK_MDDeviceGroup { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        /// <summary>
        /// A bool always has a value, so false passes this check too.
        /// </summary>
        [Required(ErrorMessage = "IsUsing Not Empty")]
        public bool IsUsing { get; set; }
        [Required(ErrorMessage = "LastUpdate Not Empty")]
        public DateTime LastUpdate { get; set; }

    }
}
