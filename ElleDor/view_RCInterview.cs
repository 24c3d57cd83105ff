/*
 * Holds one interview row for a candidate, with round, schedule, result status and audit fields,
 * followed by joined display names; it has no logic, only settable properties.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_RCInterview
    {
        public Guid InterviewId { get; set; }
        public Guid FK_Candidate { get; set; }
        /// <summary>
        /// Not nullable, so an unset round reads as zero.
        /// </summary>
        public int Round { get; set; }
        public string InterviewUser { get; set; }
        /// <summary>
        /// Not nullable, so an unset date reads as DateTime.MinValue.
        /// </summary>
        public DateTime InterviewDate { get; set; }
        public string Location { get; set; }
        /// <summary>
        /// Nullable, so an interview may carry no result status.
        /// </summary>
        public int? FK_ResultStatus { get; set; }
        public string Notes { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        /// <summary>
        /// Nullable, unlike CreateDate, so an unedited row may carry no modify date.
        /// </summary>
        public DateTime? ModifyDate { get; set; }
        public bool Inactive { get; set; }

        public string CandidateName { get; set; }
        /// <summary>
        /// The branch key is a nullable int, while the candidate key is a Guid.
        /// </summary>
        public int? FK_Branch { get; set; }
        public string InterviewStatusName { get; set; }
        public string InterviewStatusColor { get; set; }
        public string CreateFullName { get; set; }
        public string ModifyFullName { get; set; }
        public string InterviewFullName { get; set; }
    }
}
