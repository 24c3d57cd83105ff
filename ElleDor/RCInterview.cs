/*
 * Serializable interview record: its Guid, the candidate Guid, an integer round, the interviewer
 * string, the date and location, an optional result status id, notes, audit fields and an inactive
 * flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class RCInterview
    {
        public System.Guid InterviewId { get; set; }
        public System.Guid FK_Candidate { get; set; }
        public int Round { get; set; }
        public string InterviewUser { get; set; }
        public System.DateTime InterviewDate { get; set; }
        public string Location { get; set; }
        /// <summary>
        /// Null until a result status is set, so code reading it must check HasValue before using
        /// Value.
        /// </summary>
        public Nullable<int> FK_ResultStatus { get; set; }
        public string Notes { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        public bool Inactive { get; set; }
    }
}
