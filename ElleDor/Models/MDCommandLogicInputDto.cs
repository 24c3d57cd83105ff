/*
 * Input for a command, where only Action must be non-blank text.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    /// <summary>
    /// MDCommandLogicInputDto
    /// </summary>
    public class MDCommandLogicInputDto
    {
        [Required(ErrorMessage = "Action Not Empty")]
        public string Action { get; set; }
        public string Description { get; set; }

    }
}
