/*
 * Input for a unit record, where only the creating user is checked.
 */
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    /// <summary>
    /// IVUnitLogicInputDto
    /// </summary>
    public class IVUnitLogicInputDto
    {
        public string UnitName { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Required on a string rejects null, empty and whitespace-only text, because
        /// AllowEmptyStrings is left false.
        /// </summary>
        [Required(ErrorMessage = "CreateUser Not Empty")]
        public string CreateUser { get; set; }
        public string ModifyUser { get; set; }

    }
}
