/*
 * Input for a role, where the code, name and creator must be non-blank text.
 */
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    /// <summary>
    /// MenuRoleLogicInputDto
    /// </summary>
    public class MenuRoleLogicInputDto
    {
        /// <summary>
        /// String checks reject null, empty and whitespace-only values.
        /// </summary>
        [Required(ErrorMessage = "Code Not Empty")]
        public string Code { get; set; }
        [Required(ErrorMessage = "RoleName Not Empty")]
        public string RoleName { get; set; }
        [Required(ErrorMessage = "AtCreatedBy Not Empty")]
        public string AtCreatedBy { get; set; }
        public string AtLastModifiedBy { get; set; }
        /// <summary>
        /// Required on an int accepts 0, the value an omitted priority takes.
        /// </summary>
        [Required(ErrorMessage = "Prioty Not Empty")]
        public int Prioty { get; set; }

    }
}
