/*
 * Input for a menu function group with a string id, so unlike the int and Guid ids elsewhere, Id
 * can actually fail Required.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    /// <summary>
    /// MenuFunctionGroupLogicInputDto
    /// </summary>
    public class MenuFunctionGroupLogicInputDto
    {
        /// <summary>
        /// A string id fails Required when null, empty or whitespace.
        /// </summary>
        [Required(ErrorMessage = "Id Not Empty")]
        public string Id { get; set; }
        [Required(ErrorMessage = "GroupName Not Empty")]
        public string GroupName { get; set; }
        /// <summary>
        /// SortIndex, CreateDate, Status and ProjectUsed are value types. Their Required checks
        /// pass on 0 or DateTime.MinValue.
        /// </summary>
        [Required(ErrorMessage = "SortIndex Not Empty")]
        public int SortIndex { get; set; }
        public string Icon { get; set; }
        public string CssClass { get; set; }
        [Required(ErrorMessage = "CreateDate Not Empty")]
        public DateTime CreateDate { get; set; }
        [Required(ErrorMessage = "Status Not Empty")]
        public int Status { get; set; }
        /// <summary>
        /// This parent group key is an optional string and may be null.
        /// </summary>
        public string FK_MenuGroup { get; set; }
        [Required(ErrorMessage = "ProjectUsed Not Empty")]
        public int ProjectUsed { get; set; }
        public string ProgramGroup { get; set; }

    }
}
