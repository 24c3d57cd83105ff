/*
 * Input for one interview round of a candidate. Only the interviewer and creator checks can reject
 * a value.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    /// <summary>
    /// RCInterviewLogicInputDto
    /// </summary>
    public class RCInterviewLogicInputDto
    {
        /// <summary>
        /// An omitted candidate key arrives as Guid.Empty and passes.
        /// </summary>
        [Required(ErrorMessage = "FK_Candidate Not Empty")]
        public Guid FK_Candidate { get; set; }
        /// <summary>
        /// Required on an int accepts 0, so round 0 validates.
        /// </summary>
        [Required(ErrorMessage = "Round Not Empty")]
        public int Round { get; set; }
        /// <summary>
        /// Null or blank interviewer names fail.
        /// </summary>
        [Required(ErrorMessage = "InterviewUser Not Empty")]
        public string InterviewUser { get; set; }
        /// <summary>
        /// An omitted date becomes DateTime.MinValue and still passes.
        /// </summary>
        [Required(ErrorMessage = "InterviewDate Not Empty")]
        public DateTime InterviewDate { get; set; }
        public string Location { get; set; }
        /// <summary>
        /// Defaults to 0 when omitted, with no attribute.
        /// </summary>
        public int FK_ResultStatus { get; set; }
        public string Notes { get; set; }
        [Required(ErrorMessage = "CreateUser Not Empty")]
        public string CreateUser { get; set; }
        public string ModifyUser { get; set; }

    }
}
