/*
 * Serializable lookup of interview statuses holding an integer id, a name and a display color
 * string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class RCInterviewStatus
    {
        public int InterviewStatusId { get; set; }
        public string InterviewStatusName { get; set; }
        public string InterviewStatusColor { get; set; }
    }
}
