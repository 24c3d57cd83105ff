/*
 * Input for a candidate source, keyed by a caller-supplied int id.
 */
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    /// <summary>
    /// RCCandidateSourceLogicInputDto
    /// </summary>
    public class RCCandidateSourceLogicInputDto
    {
        /// <summary>
        /// An omitted id binds to 0, which Required accepts.
        /// </summary>
        [Required(ErrorMessage = "SourceId Not Empty")]
        public int SourceId { get; set; }
        /// <summary>
        /// These string checks reject null, empty and whitespace-only text.
        /// </summary>
        [Required(ErrorMessage = "SourceName Not Empty")]
        public string SourceName { get; set; }
        [Required(ErrorMessage = "CreateUser Not Empty")]
        public string CreateUser { get; set; }
        public string ModifyUser { get; set; }

    }
}
