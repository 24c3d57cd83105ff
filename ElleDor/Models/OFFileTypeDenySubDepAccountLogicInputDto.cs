/*
 * Input pairing a secure type with a sub-department and an account.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    /// <summary>
    /// OFFileTypeDenySubDepAccountLogicInputDto
    /// </summary>
    public class OFFileTypeDenySubDepAccountLogicInputDto
    {
        /// <summary>
        /// The only check here, failing on a null or blank secure type.
        /// </summary>
        [Required(ErrorMessage = "FK_SecureType Not Empty")]
        public string FK_SecureType { get; set; }
        /// <summary>
        /// Both remaining keys are optional, reading as Guid.Empty or null when omitted.
        /// </summary>
        public Guid FK_SubDepartment { get; set; }
        public string FK_Account { get; set; }

    }
}
