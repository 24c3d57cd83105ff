/*
 * Input linking one device to one app for a time window. Every Required member is a value type, so
 * validation never rejects a value.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    /// <summary>
    /// MDAppDistributionLogicInputDto
    /// </summary>
    public class MDAppDistributionLogicInputDto
    {
        /// <summary>
        /// A Guid with Required still passes as Guid.Empty.
        /// </summary>
        [Required(ErrorMessage = "Id Not Empty")]
        public Guid Id { get; set; }
        [Required(ErrorMessage = "FK_MDDevice Not Empty")]
        public Guid FK_MDDevice { get; set; }
        [Required(ErrorMessage = "FK_MDApp Not Empty")]
        public Guid FK_MDApp { get; set; }
        /// <summary>
        /// Both times are non-nullable and unchecked, so an omitted one reads as DateTime.MinValue.
        /// </summary>
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        /// <summary>
        /// Required on a bool accepts false, so this check cannot fail.
        /// </summary>
        [Required(ErrorMessage = "IsUsing Not Empty")]
        public bool IsUsing { get; set; }
        [Required(ErrorMessage = "LastUpdate Not Empty")]
        public DateTime LastUpdate { get; set; }

    }
}
