/*
 * Input for a file record, where owner, secure type and status must be non-blank strings.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    /// <summary>
    /// OFFileLogicInputDto
    /// </summary>
    public class OFFileLogicInputDto
    {
        /// <summary>
        /// Carries no attribute, so an omitted id reads as Guid.Empty.
        /// </summary>
        public Guid Id { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// These three string checks reject null, empty and whitespace-only values.
        /// </summary>
        [Required(ErrorMessage = "Owner Not Empty")]
        public string Owner { get; set; }
        [Required(ErrorMessage = "FK_SecureType Not Empty")]
        public string FK_SecureType { get; set; }
        [Required(ErrorMessage = "FileStatus Not Empty")]
        public string FileStatus { get; set; }
        /// <summary>
        /// The sub-department and file type keys default to Guid.Empty and 0 when omitted.
        /// </summary>
        public Guid FK_SubDepartment { get; set; }
        public int FK_OFFileType { get; set; }

    }
}
