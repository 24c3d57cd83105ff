/*
 * Input for an app type, keyed by a caller-supplied int id.
 */
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    /// <summary>
    /// MDAppTypeLogicInputDto
    /// </summary>
    public class MDAppTypeLogicInputDto
    {
        /// <summary>
        /// Required cannot reject an int, so an omitted id arrives as 0.
        /// </summary>
        [Required(ErrorMessage = "Id Not Empty")]
        public int Id { get; set; }
        /// <summary>
        /// These string checks do reject null, empty and whitespace-only values.
        /// </summary>
        [Required(ErrorMessage = "TypeName Not Empty")]
        public string TypeName { get; set; }
        [Required(ErrorMessage = "CreateUser Not Empty")]
        public string CreateUser { get; set; }
        public string ModifyUser { get; set; }

    }
}
