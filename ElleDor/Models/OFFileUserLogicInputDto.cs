/*
 * Input granting one account access to a file, with a role, an access mode and a time limit.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    /// <summary>
    /// OFFileUserLogicInputDto
    /// </summary>
    public class OFFileUserLogicInputDto
    {
        /// <summary>
        /// Carries no attribute, so an omitted file id is Guid.Empty.
        /// </summary>
        public Guid FK_FileId { get; set; }
        /// <summary>
        /// String checks fail on null or blank text.
        /// </summary>
        [Required(ErrorMessage = "FK_Account Not Empty")]
        public string FK_Account { get; set; }
        /// <summary>
        /// Required cannot fail on an int or DateTime, so 0 and DateTime.MinValue pass.
        /// </summary>
        [Required(ErrorMessage = "RoleFile Not Empty")]
        public int RoleFile { get; set; }
        public string AddByUser { get; set; }
        [Required(ErrorMessage = "ModeAccess Not Empty")]
        public string ModeAccess { get; set; }
        [Required(ErrorMessage = "LimitTime Not Empty")]
        public DateTime LimitTime { get; set; }
        /// <summary>
        /// Defaults to false when omitted.
        /// </summary>
        public bool IsAllowAddUser { get; set; }

    }
}
